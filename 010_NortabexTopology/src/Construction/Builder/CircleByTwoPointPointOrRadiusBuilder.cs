/*
 * Builds a circle through two clicked points, sized either by a third point under the cursor or by
 * a typed radius, with a last click choosing among candidates. Preview writes the cursor into
 * whichever parameter is current through UpdateParameters and then publishes through Build.
 * Update(IPoint) advances one step per click, and Update(string) computes circles from a typed
 * radius. PreviewCircles is shared state: it is filled on the radius step and read both by Build
 * and by the one-candidate shortcut that fills Solution automatically.
 */
namespace Nortabex.Topology.Construction.Builder
{
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Annotations;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Tools;
    using Nortabex.Topology.Construction.Input;
    using Nortabex.Topology.Construction.Tools;
    using Nortabex.EnumerableExtensions;

    /// <summary>
    /// Class builder for all circles by two points and { radius, point }
    /// </summary>
    [ExcludedFromCodeAnalysis]
    [Repeatable]
    public class CircleByTwoPointPointOrRadiusBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CircleByTwoPointPointOrRadiusBuilder"/> class.
        /// </summary>
        /// <param name="observableConstruction">The observable construction.</param>
        /// <param name="observablePreview">The observable preview.</param>
        /// <param name="observableConstructionHelp">The observable construction help.</param>
        /// <param name="parameters">The parameters.</param>
        public CircleByTwoPointPointOrRadiusBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            this.ObservablePreview = observablePreview;
            this.ObservableConstructionHelp = observableConstructionHelp;
            // Parameters are read by position: first point, second point, radius, solution.
            this.Point1 = parameters.ElementAt(0);
            this.Point2 = parameters.ElementAt(1);
            this.Radius = parameters.ElementAt(2);
            this.Solution = parameters.ElementAt(3);
        }

        private IObservablePreview ObservablePreview { get; }

        private IParameter Point1 { get; }

        private IParameter Point2 { get; }

        private IParameter Radius { get; }

        private IParameter Solution { get; }

        private IPoint PreviewPoint { get; set; }

        private IEnumerable<Arc> PreviewCircles { get; set; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        /// <summary>
        /// Preview the output with the specified pixel.
        /// </summary>
        /// <param name="point">The point.</param>
        public void Preview(IPoint point)
        {
            this.PreviewPoint = point;
            this.UpdateParameters();
            this.Build();
        }

        /// <inheritdoc/>
        public override void Update(IPoint point)
        {
            this.Preview(point);
            // A null radius means no circle could be built through the three points, so the click
            // is refused and the radius step stays current.
            if (this.Parameters.Current == this.Radius && this.Radius.Value == null)
            {
                return;
            }

            // Every click that yields a value moves on one step, because the preview has already
            // written the cursor into the current parameter.
            this.Parameters.SetCurrentToNext();
            // With exactly one candidate there is nothing to choose, so Solution gets a fixed
            // point and AreValid can finish on this click; Build then selects the only circle
            // whatever that point is.
            if (this.PreviewCircles != null && this.PreviewCircles.Count() == 1 && this.Parameters.Current == this.Solution)
            {
                this.Solution.Value = new Point(0, 0, 0);
            }

            if (this.Parameters.AreValid())
            {
                this.RaiseFinished();
            }
        }

        /// <inheritdoc/>
        public override void Build()
        {
            if (this.Point1.Value != null && this.Point2.Value != null && this.Radius.Value != null)
            {
                var circles = this.PreviewCircles.ToList();
                circles = circles.Where(x => x != null).ToList();
                if (this.Solution.Value != null)
                {
                    // Candidates are compared by the distance from their centre to the solution
                    // point, so moving the cursor on the last step highlights the nearest one; its
                    // helper line joins the centre to Point1.
                    var minimumCircle = circles.MinimumBy(x => x.Center.Distance((IPoint)this.Solution.Value));
                    this.ObservablePreview.RaisePreviewAvailable(minimumCircle);
                    this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(new Line(minimumCircle.Center, (IPoint)this.Point1.Value));
                }
                else
                {
                    this.ObservablePreview.RaisePreviewAvailable(circles);
                    this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(circles.Select(x => new Line(x.Center, (IPoint)this.Point1.Value)).ToList());
                }
            }
        }

        /// <inheritdoc/>
        public override void Update(string input)
        {
            if (this.Parameters.Current == this.Radius)
            {
                // A typed radius must parse and exceed 1e-08 to be used.
                if (((KeyboardDrivenParameter)this.Radius).TrySetValue(input) && (double)this.Radius.Value > 1e-08)
                {
                    // Geometrically, points (0,0) and (2,0) admit two circles of radius 2, centred
                    // at (1,±√3), only one of radius 1, centred at (1,0), and none of a smaller
                    // radius.
                    this.PreviewCircles = ArcConstructionTools.CreateCircles((double)this.Radius.Value, (IPoint)this.Point1.Value, (IPoint)this.Point2.Value).ToList();

                    // A single candidate fills Solution at once, as in the click path.
                    if (this.PreviewCircles.Count() == 1)
                    {
                        this.Solution.Value = new Point(0, 0, 0);
                    }

                    this.Build();
                    // With no candidate the builder stays on the radius step, so another value can
                    // be typed.
                    if (this.PreviewCircles.Any())
                    {
                        this.Parameters.SetCurrentToNext();
                        if (this.Parameters.AreValid())
                        {
                            this.RaiseFinished();
                        }
                    }
                }
            }
            else
            {
                base.Update(input);
            }
        }

        private void UpdateParameters()
        {
            if (this.Parameters.Current == this.Point1)
            {
                this.Point1.Value = this.PreviewPoint;
                return;
            }

            if (this.Parameters.Current == this.Point2)
            {
                this.Point2.Value = this.PreviewPoint;
                return;
            }

            if (this.Parameters.Current == this.Radius)
            {
                // The circle through both points and the cursor gives the radius as the distance
                // from its centre to the cursor; a null circle leaves the radius null, which
                // Update uses to refuse the click.
                var circle = ArcConstructionTools.CreateCircle((IPoint)this.Point1.Value, (IPoint)this.Point2.Value, this.PreviewPoint);
                this.PreviewCircles = new List<Arc> { circle };
                this.Radius.Value = circle?.Center.Distance(this.PreviewPoint);
                return;
            }

            // Any later step, including the solution step, stores the cursor as the solution
            // point.
            this.Solution.Value = this.PreviewPoint;
        }
    }
}
