/*
 * Root panel node with no extra fields; its constructor takes children before itemsData and
 * reorders them into the base constructor's order.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class OutOfRoundWorkpieceDesignerNodeData : DisplayablePanelRootNodeData
    {
        public OutOfRoundWorkpieceDesignerNodeData(bool isSelected, bool isExpanded, string label, IReadOnlyList<int> children, PanelItemCollectionData itemsData, DiagramData diagramData, IReadOnlyList<string> documents) : base(isSelected, isExpanded, label, itemsData, children, diagramData, documents)
        {
        }
    }
}
