/*
 * Adds a roughing diagram and a roughing-mode flag to a multi-program panel root node. The
 * constructor is protected, so only derived classes can create instances.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class RoughingNodeModeData : MultipleProgramDisplayablePanelRootNodeData
	{
		/// <summary>
		/// The base receives the arguments in its own order: itemsData comes before children, and
		/// selectedProgramIndex goes last.
		/// </summary>
		protected RoughingNodeModeData(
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
			: base(isSelected, isExpanded, label, itemsData, children, diagramData, documents, selectedProgramIndex)
		{
			this.RoughingDiagramData = roughingDiagramData;
			this.IsInRoughingMode = isInRoughingMode;
		}

		public bool IsInRoughingMode { get; }
		public DiagramData RoughingDiagramData { get; }
	}
}
