/*
 * Saved state of a single dresser designer node. All arguments go to DisplayablePanelNodeData,
 * with diagramData and itemsData swapped to fit the base's parameter order.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class SingleDresserDesignerNodeData : DisplayablePanelNodeData
	{
		public SingleDresserDesignerNodeData(
			bool isSelected,
			bool isExpanded,
			string label,
			DiagramData diagramData,
			PanelItemCollectionData itemsData,
			IReadOnlyList<string> documents)
			: base(isSelected, isExpanded, label, itemsData, diagramData, documents)
		{
		}
	}
}
