/*
 * Displayable panel node with no extra fields; its constructor takes diagramData before itemsData,
 * the reverse of the base constructor's order.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class FormDresserDesignerNodeData : DisplayablePanelNodeData
    {
        public FormDresserDesignerNodeData(bool isSelected, bool isExpanded, string label, DiagramData diagramData, PanelItemCollectionData itemsData, IReadOnlyList<string> documents) : base(isSelected, isExpanded, label, itemsData, diagramData, documents)
        {
        }
    }
}
