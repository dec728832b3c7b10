/*
 * Contour graph handler that displays its graph list directly on the diagram. It builds temporary
 * graphs only from the curve objects it holds, passing false to the base CreateTempGraphs
 * overload.
 */
using System.Linq;
using TopoDS;

using Nortabex.Geometry.Common;

using Nortabex.Topology.Visualization;
using Nortabex.Visualization.Common;


using Nortabex.EnumerableExtensions;

namespace Nortabex.Topology {
    public class UnselectableContourGraphHandler : ContourGraphHandler {
        public UnselectableContourGraphHandler(
                                               IDiagramGraphFactory diagramGraphFactory,
                                               IContourGraphFactory contourGraphFactory,
                                               ObservableDiagram observableDiagram,
                                               IGraphColorSelector graphColorSelector)
            : base(observableDiagram, diagramGraphFactory, contourGraphFactory, graphColorSelector) { }
        protected override void DisplayGraphs() {
            var graphs = Graphs;
            // With no graphs set, nothing is displayed; a missing diagram instance skips each
            // Display call.
            if (graphs == null) {
                return;
            }

            graphs.ForEach(x => ObservableDiagram.Instance?.Display(x));
        }
        protected override void CreateTempGraphs() {
            if (Objects != null) {
                // Objects that are not ICurve are ignored, and without objects the graphs are left
                // unchanged.
                SetGraphs(CreateTempGraphs(Objects.OfType<ICurve>().ToList(), false));
            }
        }
    }
}
