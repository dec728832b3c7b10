/*
 * Routes construction lifecycle events to the graph handler of the current construction. Started
 * stores that handler from the construction's characteristics and registers it with the graph
 * builder. Previews reset it with new objects, while reverts and cleared previews clear it, with a
 * redraw after a revert. Abort clears the snap points and the handler. Finish clears the snap
 * points and commits the finished objects through UpdateDiagram. Both then unregister the handler
 * from the builder.
 */
using Nortabex.Visualization.Common;
using System.Collections.Generic;

using Nortabex.BLACKCAMSolution.Core;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Common;
using Nortabex.Localization;

using Nortabex.Topology.Construction;

namespace Nortabex.Topology.Visualization {
    public abstract class DiagramHandler {
        #region constructors
        protected DiagramHandler(
                               IObservableConstruction observableConstruction,
                               ITempGraphHandler snapPointGraphHandler,
                               IDiagramViewModel diagramViewModel,
                               ObservableGraphBuilder observableGraphBuilder) {
            SnapPointGraphHandler = snapPointGraphHandler;
            DiagramViewModel = diagramViewModel;
            ObservableGraphBuilder = observableGraphBuilder;
            // Every other handler here dereferences GraphHandler, so Started must fire before any
            // preview, revert, abort or finish event.
            observableConstruction.Started +=
                (s, characteristics) => {
                    SetUp(characteristics);
                };
            observableConstruction.Reverted +=
                (s, args) => {
                    GraphHandler.Clear();
                    diagramViewModel.Redraw();
                };
            ((IObservablePreview)observableConstruction).PreviewAvailable += Preview;
            ((IObservablePreview)observableConstruction).PreviewCleared +=
                (s, args) => {
                    GraphHandler.Clear();
                };
            observableConstruction.Aborted += (s, args) => { Cleanup(); };
            observableConstruction.Finished += (s, objs) => {
                Cleanup(objs);
            };
        }
        #endregion

        #region properties
        /// <summary>
        /// Replaced on each Started event; cleanup clears only the builder's reference, so this one
        /// stays set.
        /// </summary>
        IGraphHandler GraphHandler { get; set; }
        ITempGraphHandler SnapPointGraphHandler { get; }
        IDiagramViewModel DiagramViewModel { get; }
        ObservableGraphBuilder ObservableGraphBuilder { get; }
        #endregion

        #region private methods
        void Preview(object sender, IEnumerable<object> objs) {
            GraphHandler.Reset(objs);
        }
        void SetUp(ConstructionCharacteristics characteristics) {
            GraphHandler = characteristics.GraphHandler;
            ObservableGraphBuilder.CurrentGraphHandler = GraphHandler;
        }

        void Cleanup() {
            SnapPointGraphHandler.Clear();
            GraphHandler.Clear();
            ObservableGraphBuilder.CurrentGraphHandler = null;
        }
        /// <summary>
        /// objs reaches GraphHandler.UpdateDiagram as its toRemove argument, which is applied
        /// inside one history step.
        /// </summary>
        void Cleanup(IEnumerable<object> objs) {
            SnapPointGraphHandler.Clear();
            GraphHandler.UpdateDiagram(objs);
            ObservableGraphBuilder.CurrentGraphHandler = null;
        }
        #endregion
    }
}
