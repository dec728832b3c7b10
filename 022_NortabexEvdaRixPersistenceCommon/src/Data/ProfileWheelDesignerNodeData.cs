/*
 * Node record with no extra fields; it forwards all ten values, including the roughing diagram and
 * the roughing-mode flag, to RoughingNodeModeData in the same order.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class ProfileWheelDesignerNodeData : RoughingNodeModeData
    {
        public ProfileWheelDesignerNodeData(bool isSelected, bool isExpanded, int selectedProgramIndex, string label, IReadOnlyList<int> children, PanelItemCollectionData itemsData, DiagramData diagramData, IReadOnlyList<string> documents, DiagramData roughingDiagramData, bool isInRoughingMode) : base(isSelected, isExpanded, selectedProgramIndex, label, children, itemsData, diagramData, documents, roughingDiagramData, isInRoughingMode)
        {
        }
    }
}
