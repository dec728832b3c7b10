/*
 * Persists a designer node with no state of its own beyond DisplayablePanelNodeData.
 */
using System.Collections.Generic;

using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class FormDresserDesignerNodeData : DisplayablePanelNodeData
    {
        /// <summary>
        /// Takes diagramData before itemsData, unlike the base, and swaps them when forwarding to
        /// it.
        /// </summary>
        public FormDresserDesignerNodeData(bool isSelected, bool isExpanded, string label, DiagramData diagramData, PanelItemCollectionData itemsData, IReadOnlyList<string> documents)
            : base(isSelected, isExpanded, label, itemsData, diagramData, documents)
        {
        }
    }
}
