/*
 * Base for graph handlers whose objects are curves. Redisplay rebuilds the temporary graphs and
 * displays them only when objects exist. A diagram update builds the final graphs and maps each
 * removed object, cast to ICurve, to the first diagram graph equal to it.
 */
using System.Collections.Generic;
using System.Linq;

using Nortabex.Visualization.Common;
using Nortabex.Geometry.Common;

namespace Nortabex.Topology.Visualization {
    public abstract class CurveGraphHandler : GraphHandler {
        protected abstract void CreateTempGraphs();
        protected abstract void CreateGraphs();

        protected CurveGraphHandler(IDiagramGraphFactory diagramGraphFactory,
                                    ObservableDiagram observableDiagram,
                                    IGraphColorSelector graphColorSelector)
            : base(diagramGraphFactory, observableDiagram, graphColorSelector) { }

        protected override void RedisplayGraphs() {
            if (Objects != null && Objects.Any()) {
                CreateTempGraphs();
                Display(Graphs.ToList());
            }
        }

        protected override void UpdateDiagramGraphs(IEnumerable<object> toRemove) {
            CreateGraphs();
            // Each object in toRemove must be an ICurve or the cast throws; curves with no equal
            // graph, or a missing diagram, give null entries.
            var remove = toRemove?.Select(x => ObservableDiagram.Instance?.Graphs.FirstOrDefault(y => y.IsEqual((ICurve) x)));
            if (remove == null) {
                remove = new List<IDisplayableGraph>();
            }
            UpdateDiagram(remove);
        }
    }
}
