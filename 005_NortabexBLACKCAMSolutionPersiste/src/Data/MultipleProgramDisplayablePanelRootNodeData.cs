/*
 * Root panel node that also records which program is selected, as an index, on top of the
 * children, diagram and documents handled by its base.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class MultipleProgramDisplayablePanelRootNodeData : DisplayablePanelRootNodeData
    {
        protected MultipleProgramDisplayablePanelRootNodeData(bool isSelected, bool isExpanded, string label, PanelItemCollectionData itemsData, IReadOnlyList<int> children, DiagramData diagramData, IReadOnlyList<string> documents, int selectedProgramIndex)
            : base(isSelected, isExpanded, label, itemsData, children, diagramData, documents) 
        {
            // Stored without a range check against any list, so negative or too-large values pass
            // through unchanged.
            SelectedProgramIndex = selectedProgramIndex;
        }

        public int SelectedProgramIndex { get; }
    }
}
