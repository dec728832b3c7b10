/*
 * Copies the selected graphs around a vertical axis. It steps through the selection, a rotation
 * center, a copy count and a step angle, in that order. Confirm commits the selection, a click or
 * typed input sets the center, and typed input sets the count and the angle. Build raises either a
 * center marker or a preview of the rotated copies. Preview rebuilds only when the current
 * parameter's value object changes, and the view scale sizes the center marker.
 */
namespace Nortabex.Topology.Construction.Builder
{
    using Annotations;
    using EnumerableExtensions;
    using Geometry.Common;
    using Geometry.Construction.Common;
    using Geometry.Core.Classes;
    using Geometry.Core.Classes.Curves;
    using Input;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Visualization.Common;

    /// <summary>
    /// Builds a radial pattern of the selected curve.
    /// </summary>
    [ObservableSelection]
    [ExcludedFromCodeAnalysis]
    public class CopyRadialBuilder : KeyboardDrivenBuilder, IPreviewable, IConfirmable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CopyRadialBuilder" /> class.
        /// </summary>
        /// <param name="observableConstruction">The observable construction.</param>
        /// <param name="observablePreview">The observable preview.</param>
        /// <param name="observableConstructionHelp">The observable construction help.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="view">The view.</param>
        public CopyRadialBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters, IV3DView view)
            : base(observableConstruction, parameters)
        {
            this.ObservablePreview = observablePreview;
            this.ObservableConstructionHelp = observableConstructionHelp;
            this.View = view;
            // Parameters are read by position: 0 is the selection, 1 the center, 2 the quantity
            // and 3 the angle.
            this.Selected = (MultipleSelectionsParameter)parameters.First();
            this.Center = parameters.ElementAt(1);
            this.Quantity = parameters.ElementAt(2);
            this.Angle = parameters.ElementAt(3);
        }

        private MultipleSelectionsParameter Selected { get; }

        private IParameter Center { get; }

        private IParameter Quantity { get; }

        private IParameter Angle { get; }

        private IPoint PreviewPoint { get; set; }

        /// <summary>
        /// Last value seen by Preview, compared by reference so that only a new value object
        /// triggers a rebuild.
        /// </summary>
        private object LastParameterValue { get; set; }

        private IObservablePreview ObservablePreview { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        private IV3DView View { get; }

        /// <inheritdoc />
        public void Preview(IPoint point)
        {
            this.PreviewPoint = point;

            // Skips Build when the current value is the same object as before, e.g. repeated
            // pointer moves on the quantity step.
            if (this.Parameters.Current.Value != this.LastParameterValue)
            {
                this.LastParameterValue = this.Parameters.Current.Value;
                this.Build();
            }
        }

        /// <inheritdoc />
        public override void Update(IPoint point)
        {
            if (this.Parameters.Current == this.Center)
            {
                // A click sets the center to the clicked point, shows the marker and advances to
                // the quantity.
                this.Center.Value = point;
                this.Build();
                this.Parameters.SetCurrentToNext();
            }

            // Any click finishes the construction once all parameters are valid.
            if (this.Parameters.AreValid())
            {
                this.RaiseFinished();
            }
        }

        /// <inheritdoc />
        public override void Update(string input)
        {
            // Typed input is handled only when the current parameter accepts keyboard input.
            if (this.Parameters.Current is KeyboardDrivenParameter keyboardDrivenParameter)
            {
                if (this.Parameters.Current == this.Quantity)
                {
                    if (keyboardDrivenParameter.TrySetValue(input))
                    {
                        this.Parameters.SetCurrentToNext();
                    }
                }

                else if (this.Parameters.Current == this.Center)
                {
                    if (keyboardDrivenParameter.TrySetValue(input))
                    {
                        this.Build();
                        this.Parameters.SetCurrentToNext();
                    }
                }
                else if (this.Parameters.Current == this.Angle && input != string.Empty)
                {
                    // Each nonempty angle entry that is accepted rebuilds the rotated preview.
                    if (keyboardDrivenParameter.TrySetValue(input))
                    {
                        this.Build();
                    }
                }
                else if (this.Parameters.Current == this.Angle && this.Angle.Value != null && (double)this.Angle.Value > 0)
                {
                    // Empty input confirms, but only once a positive angle is set.
                    this.Confirm();
                }
            }
        }

        /// <inheritdoc />
        public override void Build()
        {
            // While the center is current, only the center marker is shown.
            if (this.Parameters.Current == this.Center && this.Center.Value != null)
            {
                var rotationCenter = (IPoint)this.Center.Value;

                var helpCurves = this.CreateRotationCenter(rotationCenter);
                this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(helpCurves);
            }

            if (this.Parameters.Current == this.Angle)
            {
                var center = (IPoint)this.Center.Value;
                var axis = new SimpleAxis(center, new Vector(0, 0, 1));
                // The angle is entered in degrees and converted to radians, e.g. 90 becomes about
                // 1.5708.
                double angle = (double)this.Angle.Value * (Math.PI / 180);
                List<IDisplayableGraph> originCurves = (List<IDisplayableGraph>)this.Selected.Value;

                if (this.Quantity.Value != null)
                {
                    int quantity = (int)Math.Round((double)this.Quantity.Value);

                    // Copy x is rotated by x times the angle about the axis, so quantity 4 at 90
                    // degrees gives copies at 90, 180, 270 and 360 degrees; the count is rounded
                    // and a negative count still yields its absolute number of copies.
                    List<IDisplayableGraph> result = Enumerable.Range(1, Math.Abs(quantity))
                        .Select(x => originCurves.Select(y => y.Rotate(axis, x * angle)).ToList()).Flatten().ToList();
                    List<IDisplayableGraph> previewResult = new List<IDisplayableGraph>();
                    previewResult.AddRange(result);

                    this.ObservablePreview.RaisePreviewAvailable(previewResult);

                    // Help combines the center marker with the curves of every rotated copy.
                    RaiseHelpPreview(center, result.Flatten().ToList());
                }
            }

            void RaiseHelpPreview(IPoint center, List<ICurve> curvesRotated)
            {
                // The marker comes first and the rotated curves are appended after it in the same
                // help list.
                var helpCurves = new List<ICurve>(this.CreateRotationCenter(center));
                helpCurves.AddRange(curvesRotated);
                this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(helpCurves);
            }
        }

        /// <inheritdoc />
        public void Confirm()
        {
            // selection of geometry
            if (this.Parameters.Current == this.Selected)
            {
                this.Selected.SetSelected();
                // Advances only when at least one graph is selected.
                if (((IEnumerable<IDisplayableGraph>)this.Selected.Value).Any())
                {
                    this.Parameters.SetCurrentToNext();
                }
            }

            // last parameter = confirm
            if (this.Parameters.Current == this.Angle && this.Angle.Value != null)
            {
                // Finishing needs only an angle value.
                this.RaiseFinished();
            }
        }

        private List<ICurve> CreateRotationCenter(IPoint center)
        {
            // Radius is 5 divided by the view scale, e.g. scale 2 gives 2.5, so a larger scale
            // gives a smaller marker in model units.
            var radius = 5 / this.View.GetScale();

            // The marker is an Arc from the center and radius, plus a horizontal and a vertical
            // line through the center, each spanning twice the radius at z 0.
            return new List<ICurve>()
            {
                new Arc(center, radius),
                new Line(new Point(center.X - radius, center.Y, 0), new Point(center.X + radius, center.Y, 0)),
                new Line(new Point(center.X, center.Y - radius, 0), new Point(center.X, center.Y + radius, 0)),
            };
        }
    }
}
