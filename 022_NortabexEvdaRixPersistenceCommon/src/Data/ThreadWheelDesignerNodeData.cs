/*
 * Saved state of a thread wheel designer node. Its public constructor gives access to the
 * protected RoughingNodeModeData constructor and passes every argument on unchanged, in the same
 * order.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class ThreadWheelDesignerNodeData : RoughingNodeModeData
	{
		public ThreadWheelDesignerNodeData(
			bool isSelected,
			bool isExpanded,
			int selectedProgramIndex,
			string label,
			IReadOnlyList<int> children,
			PanelItemCollectionData itemsData,
			DiagramData diagramData,
			IReadOnlyList<string> documents,
			DiagramData roughingDiagramData,
			bool isInRoughingMode)
			: base(isSelected, isExpanded, selectedProgramIndex, label, children, itemsData, diagramData, documents, roughingDiagramData, isInRoughingMode)
		{
		}
	}
}
