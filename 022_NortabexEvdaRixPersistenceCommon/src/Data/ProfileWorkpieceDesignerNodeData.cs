using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    /// <summary>
    /// Root designer node for profile workpieces, holding several programs.
    /// </summary>
    [Immutable]
    public class ProfileWorkpieceDesignerNodeData : MultipleProgramDisplayablePanelRootNodeData
    {
        /// <summary>
        /// Takes the selected index third and passes it to the base last; all other arguments are
        /// passed through unchanged.
        /// </summary>
        public ProfileWorkpieceDesignerNodeData(bool isSelected, bool isExpanded, int selectedProgramIndex, string label, IReadOnlyList<int> children, PanelItemCollectionData itemsData, DiagramData diagramData, IReadOnlyList<string> documents) : base(isSelected, isExpanded, label, itemsData, children, diagramData, documents, selectedProgramIndex)
        {
        }
    }
}
