namespace Nortabex.Topology.Construction.Builder
{
    #region Namespaces

    using Nortabex.Visualization.Common;
    using BLACKCAMSolution.Common;
    using Geometry.Core.Interfaces;
    using Geometry.Common;
    using Geometry.Construction.Common;

    #endregion

    /// <summary>
    /// Base class for creating intersections. It implements the general building process using template pattern. The main method is Build if applicable
    /// </summary>
    /// <inheritdoc cref="ObservableConstructionBase" />
    public abstract class IntersectionBuilder : KeyboardDrivenBuilder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntersectionBuilder" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="diagram">The diagram.</param>
        /// <param name="view">The view.</param>
        /// <param name="observableConstruction">The observable construction.</param>
        /// <param name="observablePreview">The observable preview.</param>
        /// <param name="tempShapeHandler">The handler.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="messageDialog">The message dialog.</param>
        /// <param name="planeIntersection">The plane intersection.</param>
        public IntersectionBuilder(
            IDiagramContext context,
            IDiagram diagram,
            IV3DView view,
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            TempShapeHandler tempShapeHandler,
            IParameterCollection parameters,
            IMessageDialog messageDialog,
            IPlaneIntersection planeIntersection)
            : base(observableConstruction, parameters)
        {
            this.Context = context;
            this.Diagram = diagram;
            this.View = view;
            this.ObservablePreview = observablePreview;
            this.TempShapeHandler = tempShapeHandler;
            this.MessageDialog = messageDialog;
            this.PlaneIntersection = planeIntersection;
        }

        /// <summary>
        /// Gets the context.
        /// </summary>
        /// <value>The context.</value>
        protected IDiagramContext Context { get; }

        /// <summary>
        /// Gets the diagram.
        /// </summary>
        /// <value>The diagram.</value>
        protected IDiagram Diagram { get; }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <value>The view.</value>
        protected IV3DView View { get; }

        /// <summary>
        /// Gets the observable preview.
        /// </summary>
        /// <value>The observable preview.</value>
        protected IObservablePreview ObservablePreview { get; }

        /// <summary>
        /// Gets the handler.
        /// </summary>
        /// <value>The handler.</value>
        protected TempShapeHandler TempShapeHandler { get; }

        /// <summary>
        /// The calculation of intersection.
        /// </summary>
        protected IPlaneIntersection PlaneIntersection { get; }

        /// <summary>
        /// Gets the message dialog.
        /// </summary>
        /// <value>The message dialog.</value>
        private IMessageDialog MessageDialog { get; }

        #region Methods

        /// <summary>
        /// Shows the message box with an error.
        /// </summary>
        protected void ShowErrorMessage()
        {
            // Both arguments look like resource keys rather than literal text, and they are the
            // same for every intersection failure.
            this.MessageDialog.Show("error.err", "error.cutNotCalc");
        }

        /// <summary>
        /// Shows the message box with an error and step back with the parameter.
        /// </summary>
        protected void ShowErrorMessageAndStepBack()
        {
            // Stepping back re-opens the previous input so the user can choose again after a
            // failed calculation.
            this.ShowErrorMessage();
            this.Parameters.SetCurrentToPrevious();
        }
        #endregion
    }
}
