/*
 * Shows temporary graphs built from the curves, each as selectable and the last one again as
 * unselectable. DisplayGraphs shows nothing until CreateTempGraphs has filled Graphs.
 */
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Linq;

namespace Nortabex.Topology.Visualization
{
    public class SelectableGeometryGraphHandler : GeometryGraphHandler
    {
        public SelectableGeometryGraphHandler(IDiagramViewModel diagramViewModel,
            IDiagramGraphsFactory diagramGraphsFactory, IContourGraphsFactory contourGraphsFactory)
            : base(diagramViewModel, diagramGraphsFactory, contourGraphsFactory)
        {
        }

        protected override void DisplayGraphs()
        {
            // A null or empty Graphs skips display, which also keeps Last() from throwing on an
            // empty sequence.
            if (Graphs != null && Graphs.Any())
            {
                Graphs.ForEach(x => DiagramViewModel.Current.DisplaySelectable(x));
                // Runs after the loop, so the last graph's unselectable call comes after its
                // selectable one.
                DiagramViewModel.Current.DisplayUnselectable(Graphs.Last());
            }
        }

        protected override void CreateTempGraphs()
        {
            if (Curves != null)
            {
                // A null Curves leaves Graphs unchanged.
                Graphs = CreateTempGraphs(Curves.ToList(), true);
            }
        }
    }
}
