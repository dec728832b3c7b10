/*
 * Graph handler whose objects are already displayable graphs. Displaying uses those objects as the
 * graph set, and redisplay simply repeats that. A diagram update treats the displayable graphs
 * among the removed objects as the graphs to drop.
 */
using System.Collections;
using Nortabex.Visualization.Common;
using Nortabex.Geometry.Common;
using Nortabex.EnumerableExtensions;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Topology.Visualization {
    public class DisplayableGraphGraphHandler : GraphHandler {
        public DisplayableGraphGraphHandler(
                                            IDiagramGraphFactory diagramGraphFactory,
                                            ObservableDiagram observableDiagram,
                                            IGraphColorSelector graphColorSelector)
            : base(diagramGraphFactory, observableDiagram, graphColorSelector) { }
        protected override void DisplayGraphs() {
            // Non-graph objects are dropped and null Objects gives an empty list, so Graphs is
            // replaced on every call.
            SetGraphs(Objects?.OfType<IDisplayableGraph>().ToList() ?? new List<IDisplayableGraph>());
            var graphs = Graphs;
            if (graphs == null) {
                return;
            }

            graphs.ForEach(x => ObservableDiagram.Instance?.Display(x));
        }
        protected override void RedisplayGraphs() {
            DisplayGraphs();
        }

        protected override void UpdateDiagramGraphs(IEnumerable<object> toRemove) {
            // Items that are not IDisplayableGraph are ignored rather than looked up in the
            // diagram.
            var remove = toRemove?.OfType<IDisplayableGraph>().ToList();
            if (remove == null) {
                remove = new List<IDisplayableGraph>();
            }
            UpdateDiagram(remove);
        }
    }
}
