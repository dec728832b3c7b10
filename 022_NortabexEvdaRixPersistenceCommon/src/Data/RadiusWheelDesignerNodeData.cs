/*
 * Saved state of a radius wheel designer node. The constructor forwards every argument to
 * DisplayablePanelNodeData and swaps diagramData and itemsData to match the base's parameter
 * order.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class RadiusWheelDesignerNodeData : DisplayablePanelNodeData
	{
		public RadiusWheelDesignerNodeData(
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
