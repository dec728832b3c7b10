/*
 * Shared base for handlers that preview construction objects and commit them to the diagram. Reset
 * stores the objects, clears the temporary graphs and asks the subclass to redisplay. The public
 * UpdateDiagram clears first, then runs the subclass's UpdateDiagramGraphs inside one
 * ExecuteWithHistory call. In the shown subclasses, that call ends in the protected UpdateDiagram,
 * which adds Graphs, removes the given graphs and raises GraphsChanged.
 */
using System.Collections;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Visualization;
using Nortabex.Visualization.Common;
using Nortabex.EnumerableExtensions;

namespace Nortabex.Topology.Visualization {
    public abstract class GraphHandler : TempGraphHandler, IGraphHandler {
        #region constructors
        protected GraphHandler(IDiagramGraphFactory diagramGraphFactory,
                               ObservableDiagram observableDiagram,
                               IGraphColorSelector graphColorSelector)
            : base(observableDiagram) {
            DiagramGraphFactory = diagramGraphFactory;
        }
        #endregion

        #region properties
        protected IDiagramGraphFactory DiagramGraphFactory { get; }
        protected IEnumerable<object> Objects { get; private set; }
        #endregion

        #region methods
        public void UpdateDiagram(IEnumerable<object> toRemove = null) {
            Clear();
            ObservableDiagram.Instance?.ExecuteWithHistory(() => {
                UpdateDiagramGraphs(toRemove);
            });
        }
        protected abstract void RedisplayGraphs();
        protected abstract void UpdateDiagramGraphs(IEnumerable<object> toRemove);

        /// <inheritdoc />
        public void Reset(IEnumerable<object> curves) {
            // Objects is stored before RedisplayGraphs, which reads it in the shown subclasses.
            Objects = curves;
            Clear();
            RedisplayGraphs();
        }

        protected void UpdateDiagram(IEnumerable<IDisplayableGraph> toRemove = null) {
            if (Graphs != null) {
                // Adding and removing both use the options (false, false), and GraphsChanged is
                // raised once after both.
                ObservableDiagram.Instance?.Add(Graphs, new GraphOperationOptions(false, false));
            }

            if (toRemove != null) {
                toRemove.ForEach(x => ObservableDiagram.Instance?.Remove(x, new GraphOperationOptions(false, false)));
            }
            ObservableDiagram.Instance?.RaiseGraphsChanged();
        }
        #endregion
    }
}
