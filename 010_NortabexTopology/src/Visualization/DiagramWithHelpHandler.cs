using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Visualization;
using Nortabex.Topology.Construction;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Visualization
{
    /// <summary>
    /// Handler that handles updates to a diagram, including construction help.
    /// </summary>
    public class DiagramWithHelpHandler : DiagramHandler
    {
        #region Construction

        /// <summary>
        /// Initialize a new instance of this class.
        /// </summary>
        /// <param name="previewableHelpDrawing">Previewable help drawing.</param>
        /// <param name="observableConstruction">Source for observable construction.</param>
        /// <param name="observableConstructionHelp">Source for and observable construction help.</param>
        /// <param name="snapPointGraphHandler">Temporary graph handler for snap points.</param>
        /// <param name="diagramViewModel">View model of the diagram that is redrawn.</param>
        /// <param name="observableGraphBuilder">Builder of the construction's graphs.</param>
        public DiagramWithHelpHandler(IPreviewableHelpDrawing previewableHelpDrawing,
                                      IObservableConstruction observableConstruction,
                                      IObservableConstructionHelp observableConstructionHelp,
                                      TempGraphHandler snapPointGraphHandler,
                                      IDiagramViewModel diagramViewModel,
                                      ObservableGraphBuilder observableGraphBuilder)
            : base(observableConstruction, snapPointGraphHandler, diagramViewModel, observableGraphBuilder)
        {
            PreviewableHelpDrawing = previewableHelpDrawing;
            // Help is shown only through this event; every other subscription below only clears
            // it, so help never outlives the construction step that produced it.
            observableConstructionHelp.ConstructionHelpAvailable += DisplayHelp;
            observableConstructionHelp.ConstructionHelpCleared += ClearHelpDrawing;
            // Aborted, reverted and finished all leave no construction in progress, so each one
            // removes the help drawing the same way a cleared help request does.
            observableConstruction.Aborted += ClearHelpDrawing;
            observableConstruction.Reverted += ClearHelpDrawing;
            observableConstruction.Finished += ClearHelpDrawing;
        }

        #endregion

        #region Properties

        private IPreviewableHelpDrawing PreviewableHelpDrawing { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Shared by help-cleared, aborted, reverted and finished events, so the payload is typed
        /// as object and ignored.
        /// </summary>
        private void ClearHelpDrawing(object sender, object obj)
        {
            // Removal alone leaves the old help visible until the drawing is refreshed, hence the
            // Update call that follows.
            PreviewableHelpDrawing.Remove();
            PreviewableHelpDrawing.Update();
        }

        private void DisplayHelp(object sender, IEnumerable<ICurve> curves)
        {
            PreviewableHelpDrawing.Display(curves);
        }

        #endregion
    }
}
