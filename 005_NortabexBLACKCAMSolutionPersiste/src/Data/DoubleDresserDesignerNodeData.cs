/*
 * Persists a designer node with no state of its own beyond DisplayablePanelNodeData.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    public class DoubleDresserDesignerNodeData : DisplayablePanelNodeData
    {
        /// <summary>
        /// Takes diagramData before itemsData, unlike the base, and swaps them when forwarding;
        /// positional callers must follow this order.
        /// </summary>
        public DoubleDresserDesignerNodeData(bool isSelected, bool isExpanded, string label, DiagramData diagramData, PanelItemCollectionData itemsData, IReadOnlyList<string> documents)
            : base(isSelected, isExpanded, label, itemsData, diagramData, documents)
        {
        }
    }
}
