/*
 * Saved state of a standard wheel designer node. It adds no members and forwards to
 * DisplayablePanelNodeData, passing itemsData before diagramData as the base expects.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class StandardWheelDesignerNodeData : DisplayablePanelNodeData
	{
		public StandardWheelDesignerNodeData(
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
