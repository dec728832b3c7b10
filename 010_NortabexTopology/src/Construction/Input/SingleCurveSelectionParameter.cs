/*
 * Turns the current diagram selection into a single curve, using only the first selected graph's
 * first curve and noting whether that graph is a help graph.
 */
using Nortabex.Annotations;
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Linq;

namespace Nortabex.Topology.Construction.Input
{
    public class SingleCurveSelectionParameter : GraphSelectionParameter
    {
        public bool IsHelpCurve { get; private set; }

        public SingleCurveSelectionParameter(string label, IDiagramGraphSelector diagramGraphSelector) : base(label, diagramGraphSelector)
        {
        }

        public override void SetSelected()
        {
            IDisplayableGraph graph = DiagramGraphSelector.GetSelected().FirstOrDefault();

            IsHelpCurve = (graph != null) && (graph is IHelpGraph);

            // Null when nothing is selected, the graph has no curves, or the first curve is not an
            // ICurve.
            Value = ((graph != null) ? (graph.Curves.FirstOrDefault()) : null) as ICurve;
        }
    }
}
