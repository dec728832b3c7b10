/*
 * Root panel node that also records the selected program by index; the constructor takes this
 * index last and forwards everything else unchanged to DisplayablePanelRootNodeData.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class MultipleProgramDisplayablePanelRootNodeData : DisplayablePanelRootNodeData
    {
        protected MultipleProgramDisplayablePanelRootNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData, IReadOnlyList<int> children, DiagramData diagramData, IReadOnlyList<string> documents, int selectedProgramIndex) : base(isSelected, isExpanded, label, itemsData, children, diagramData, documents)
        {
            SelectedProgramIndex = selectedProgramIndex;
        }

        public int SelectedProgramIndex { get; }
    }
}
