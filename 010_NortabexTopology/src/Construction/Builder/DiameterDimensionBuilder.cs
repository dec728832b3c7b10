namespace Nortabex.Topology.Construction.Builder
{
    using System.Linq;
    using Annotations;
    using BLACKCAMSolution.Persistence.Common.DefaultValues;
    using Dimensioning;
    using Dimensioning.Common;
    using Geometry.Common;
    using Geometry.Construction.Common;
    using Geometry.Core.Classes.Curves;
    using Input;
    using Nortabex.Visualization.Common;

    /// <summary>
    /// Dimension for a diameter.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A diameter dimension is made of:
    /// </para>
    /// <list type="bullet">
    ///   <item>Position of the dimension</item>
    ///   <item>Ordinate position of the dimension</item>
    ///   <item>Offset position of the dimension</item>
    /// </list>
    /// <para>
    /// A diameter dimension can be on the following curves:
    /// </para>
    /// <list type="bullet">
    ///   <item><see cref="Arc"/></item>
    ///   <item><see cref="Line"/></item>
    /// </list>
    /// </remarks>
    [ExcludedFromCodeAnalysis]
    [Repeatable]
    public class DiameterDimensionBuilder : MultipleOrientationDimensionBuilder, IPreviewable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiameterDimensionBuilder"/> class.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="observableConstruction">The observable construction.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="observablePreview">The observable preview.</param>
        /// <param name="lengthDimensionFactory">The dimension factory.</param>
        /// <param name="diagramViewModel">The diagram model.</param>
        /// <param name="valueStore">The store for default values.</param>
        public DiameterDimensionBuilder(SingleSelectionParameter curve, IObservableConstruction observableConstruction, IParameterCollection parameters, IObservablePreview observablePreview, LengthDimensionFactory lengthDimensionFactory, IDiagramViewModel diagramViewModel, ValueStore valueStore)
            : base(3, observableConstruction, parameters, diagramViewModel, valueStore)
        {
            // Three points are collected: two defining the measured span and a third placing the
            // dimension.
            this.Curve = curve;
            this.ObservablePreview = observablePreview;
            this.LengthDimensionFactory = lengthDimensionFactory;
            // The Ø sign is prepended to the displayed diameter value.
            this.Prefix = "Ø";
            this.Curve = curve;
            this.Point1 = parameters.First();
            this.Point2 = parameters.ElementAt(1);
            this.Point3 = parameters.ElementAt(2);
        }

        private string Prefix { get; }

        private SingleSelectionParameter Curve { get; }

        private IObservablePreview ObservablePreview { get; }

        private LengthDimensionFactory LengthDimensionFactory { get; }

        private IParameter Point1 { get; }

        private IParameter Point2 { get; }

        private IParameter Point3 { get; }

        private IPoint PreviewPoint { get; set; }

        /// <summary>
        ///   Builds this instance by mouse.
        /// </summary>
        public override void Build()
        {
            // Nothing is built until both span points exist. Before a placement point is given,
            // the second point stands in for it.
            if (this.Point1.Value != null && this.Point2.Value != null)
            {
                var sourcePoint1 = (IPoint)this.Point1.Value;
                var sourcePoint2 = (IPoint)this.Point2.Value;
                var sourcePoint3 = (IPoint)this.Point3.Value ?? (IPoint)this.Point2.Value;
                // Coincident span points would give a zero-length dimension, so no preview is
                // raised for them.
                if (!sourcePoint1.IsEqual(sourcePoint2))
                {
                    // For a non-arc curve, null is passed as the arc, so lines are measured only
                    // from their endpoints.
                    this.Dimension = this.LengthDimensionFactory.BuildDiameter(this.Orientation, this.DecimalPlaces, this.Scale, this.Prefix, sourcePoint1, sourcePoint2, sourcePoint3, this.Curve.Value as Arc);
                    this.ObservablePreview.RaisePreviewAvailable(this.Dimension);
                }
            }
        }

        /// <summary>  
        ///   Updates the built construction with a given position </summary>
        public override void Update(IPoint point)
        {
            // Preview runs first so PreviewPoint holds the clicked position before the selection
            // logic uses it.
            this.Preview(point);
            if (this.Parameters.Current == this.Point1)
            {
                this.Curve.SetSelected();
                if (this.Curve.Value is Arc arc)
                {
                    // On an arc, one click gives both span points, taken from the arc for the
                    // current orientation, and the step moves on.
                    var point1or2 = DiameterDimensionTools.GetPointsOnArc(this.Orientation, this.PreviewPoint, arc);
                    this.Point1.Value = point1or2.Item1;
                    this.Point2.Value = point1or2.Item2;
                    this.Parameters.SetCurrentToNext();
                }
                else if (this.Curve.Value is Line line && (this.Curve.IsHelpCurve == false))
                {
                    this.Point1.Value = line.StartPoint;
                    this.Point2.Value = line.EndPoint;
                    this.Parameters.SetCurrentToNext();
                }
                else
                {
                    // With no usable curve, the click only sets the first point; the second comes
                    // from the next click.
                    this.Point1.Value = this.PreviewPoint;
                }
            }

            // This advance runs on every click, in addition to those above, so selecting an arc or
            // line moves past the second point as well.
            this.Parameters.SetCurrentToNext();
            if (this.Parameters.AreValid())
            {
                this.RaiseFinished();
            }
        }

        /// <inheritdoc />
        public void Preview(IPoint point)
        {
            this.PreviewPoint = point;
            // While the second or third point is pending, the cursor fills that parameter so the
            // preview follows the mouse.
            if (this.Parameters.Current == this.Point2)
            {
                this.Point2.Value = this.PreviewPoint;
            }
            else if (this.Parameters.Current == this.Point3)
            {
                this.Point3.Value = this.PreviewPoint;
            }

            this.Build();
        }
    }
}
