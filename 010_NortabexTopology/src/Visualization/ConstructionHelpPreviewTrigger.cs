/*
 * Shows construction help drawings while a construction runs and removes them when it ends. The
 * constructor subscribes to the help-available and help-cleared events and to the construction's
 * abort, revert and finish events. These come on top of the subscriptions made by the
 * DiagramHandler base. Help curves go to the previewable help drawing, and every clearing event
 * calls its Remove.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.Topology.Construction;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization {
    public class ConstructionHelpPreviewTrigger : DiagramHandler {
        #region constructors
        public ConstructionHelpPreviewTrigger(IPreviewableHelpDrawing previewableHelpDrawing,
                                              IObservableConstruction observableConstruction,
                                              IObservableConstructionHelp observableConstructionHelp,
                                              ITempGraphHandler snapPointGraphHandler,
                                              IDiagramViewModel diagramViewModel,
                                              ObservableGraphBuilder observableGraphBuilder)
            : base(observableConstruction, snapPointGraphHandler, diagramViewModel, observableGraphBuilder) {
            PreviewableHelpDrawing = previewableHelpDrawing;

            // ClearHelpDrawing ignores both of its arguments, so one method serves the
            // help-cleared, aborted, reverted and finished events alike.
            observableConstructionHelp.ConstructionHelpAvailable += DisplayHelp;
            observableConstructionHelp.ConstructionHelpCleared += ClearHelpDrawing;
            observableConstruction.Aborted += ClearHelpDrawing;
            observableConstruction.Reverted += ClearHelpDrawing;
            observableConstruction.Finished += ClearHelpDrawing;
        }
        #endregion

        #region properties
        IPreviewableHelpDrawing PreviewableHelpDrawing { get; }
        #endregion

        #region private methods
        void ClearHelpDrawing(object sender, object obj) {
            PreviewableHelpDrawing.Remove();
        }
        void DisplayHelp(object sender, IEnumerable<object> curves) {
            // Only ICurve items are passed on; other objects in the help set are dropped.
            PreviewableHelpDrawing.Display(curves.OfType<ICurve>());
        }
        #endregion
    }
}
