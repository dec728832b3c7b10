using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Construction.Input
{
	public class GraphSelectionParameter : Parameter
	{
		public GraphSelectionParameter(string label, IDiagramGraphSelector diagramGraphSelector)
			: base(label)
		{
			DiagramGraphSelector = diagramGraphSelector;
		}

		protected IDiagramGraphSelector DiagramGraphSelector { get; }

		/// <summary>
		/// Fill the value with the graphs currently selected in the diagram
		/// </summary>
		public virtual void SetSelected()
		{
			// Reading the selection through the selector also clears the marking in the diagram.
			Value = DiagramGraphSelector.GetSelected();
		}
		protected override string GetDisplayValue(object value)
		{
			// The value is never shown as text; the display is always empty.
			return string.Empty;
		}
	}
}
