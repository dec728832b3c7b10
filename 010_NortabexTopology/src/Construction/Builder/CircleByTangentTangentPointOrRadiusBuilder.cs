/*
 * Builds a circle tangent to two picked curves, then lets a final click choose among candidate
 * circles. The size comes either from a through-point taken from the cursor or from a typed
 * radius. Preview runs on cursor moves and, while the radius is pending, derives circles through
 * the cursor. Update(IPoint) advances through the curve, radius and solution parameters, and
 * Update(string) takes a typed radius and sets IsBuiltByRadius so Build recomputes the circle from
 * offset-curve intersections. PreviewCircles, PreviewPoint and the stored pick points are shared
 * by these methods, and Build publishes the preview and helper lines from them.
 */
namespace Nortabex.Topology.Construction.Builder
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Nortabex.Annotations;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Construction.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Interfaces;
    using Nortabex.Geometry.Core.Tools;
    using Nortabex.Geometry.Extensions;
    using Nortabex.Topology.Construction.Input;
    using Nortabex.Topology.Construction.Tools;
    using Nortabex.EnumerableExtensions;

    /// <summary>
    /// Class builder for circles by two tangents curves and { radius, point }
    /// </summary>
    [Repeatable]
    [ExcludedFromCodeAnalysis]
    public class CircleByTangentTangentPointOrRadiusBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CircleByTangentTangentPointOrRadiusBuilder"/> class.
        /// </summary>
        /// <param name="observableConstruction">The observable construction.</param>
        /// <param name="observablePreview">The observable preview.</param>
        /// <param name="observableConstructionHelp">The observable construction help.</param>
        /// <param name="parameters">The parameters.</param>
        public CircleByTangentTangentPointOrRadiusBuilder(IObservableConstruction observableConstruction, IObservablePreview observablePreview, IObservableConstructionHelp observableConstructionHelp, IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            this.ObservablePreview = observablePreview;
            this.ObservableConstructionHelp = observableConstructionHelp;
            // The parameter collection is read by position: curve, curve, radius, then the
            // solution as its last element; another order or type breaks these casts.
            this.Curve1 = (SingleSelectionParameter)parameters.First();
            this.Curve2 = (SingleSelectionParameter)parameters.ElementAt(1);
            this.Radius = parameters.ElementAt(2);
            this.Solution = parameters.Last();
        }

        private IObservablePreview ObservablePreview { get; }

        /// <summary>
        /// True once a radius has been typed; Build then rebuilds the circle from that radius and
        /// the latest cursor instead of reusing the circles derived in Preview.
        /// </summary>
        private bool IsBuiltByRadius { get; set; }

        /// <summary>
        /// Cursor positions when the first and second curves were accepted; the numerical fallback
        /// in Preview uses them together with the current cursor.
        /// </summary>
        private IPoint PreviewPoint1 { get; set; }

        private IPoint PreviewPoint2 { get; set; }

        private IParameter Radius { get; }

        private SingleSelectionParameter Curve1 { get; }

        private SingleSelectionParameter Curve2 { get; }

        private IParameter Solution { get; }

        private IPoint PreviewPoint { get; set; }

        private ICollection<Arc> PreviewCircles { get; set; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        /// <summary>
        /// Preview the output with the specified pixel.
        /// </summary>
        /// <param name="point">The point.</param>
        public void Preview(IPoint point)
        {
            this.PreviewPoint = point;
            if (this.Parameters.Current == this.Radius)
            {
                // While the radius is pending, the cursor acts as the through-point: circles
                // through it tangent to both curves are computed, and the first one's radius
                // becomes the radius value.
                this.PreviewCircles = CircleFromPointTangentTangentTools.CreateCircles(point, (ICurve)this.Curve1.Value, (ICurve)this.Curve2.Value);
                // A radius of at most 1e-08 counts as a failure, like an empty result, so the
                // numerical fallback is tried.
                if (this.PreviewCircles.Any() && this.PreviewCircles.First().Radius > 1e-08)
                {
                    this.Radius.Value = this.PreviewCircles.First().Radius;
                    this.IsBuiltByRadius = false;
                }
                else
                {
                    // The fallback list always holds exactly one element, which may be null, so
                    // the check below tests that element rather than whether the list is empty.
                    IPoint[] points = { point, this.PreviewPoint1, this.PreviewPoint2 };
                    this.PreviewCircles = new List<Arc>
                                    {
                                         NumericalConstructionTools.CreateCircle((ICurve)this.Curve1.Value, (ICurve)this.Curve2.Value, points)
                                    };

                    if (this.PreviewCircles.FirstOrDefault() != null)
                    {
                        this.Radius.Value = this.PreviewCircles.FirstOrDefault()?.Radius;
                        this.IsBuiltByRadius = false;
                    }
                }
            }
            else if (this.Parameters.Current == this.Solution)
            {
                // Once the radius is known, the cursor becomes the solution point that Build uses
                // to pick the nearest candidate.
                this.Solution.Value = this.PreviewPoint;
            }

            this.Build();
        }

        /// <inheritdoc/>
        public override void Update(IPoint point)
        {
            this.Preview(point);

            // The radius step is left only when Preview produced at least one non-null circle; a
            // click on an empty result keeps asking for the radius.
            if (this.Parameters.Current == this.Radius && this.PreviewCircles.Any(x => x != null))
            {
                this.Parameters.SetCurrentToNext();
            }

            if (this.Parameters.Current == this.Curve1)
            {
                this.Curve1.SetSelectedAs<CurveBase>();
                if (this.Curve1.Value != null)
                {
                    this.Parameters.SetCurrentToNext();
                    // PreviewPoint was just set by Preview to this click's position, so it is kept
                    // as the pick point for the numerical fallback.
                    this.PreviewPoint1 = this.PreviewPoint;
                }
            }
            else if (this.Parameters.Current == this.Curve2)
            {
                this.Curve2.SetSelectedAs<CurveBase>();

                // A second curve equal to the first is rejected, and the builder stays on the
                // second curve.
                if (this.Curve2.Value != null && !((ICurve)this.Curve1.Value).IsEqual((ICurve)this.Curve2.Value))
                {
                    this.Parameters.SetCurrentToNext();
                    this.PreviewPoint2 = this.PreviewPoint;
                }
            }

            if (this.Parameters.AreValid())
            {
                this.RaiseFinished();
            }
        }

        /// <inheritdoc/>
        public override void Update(string input)
        {
            if (this.Parameters.Current == this.Radius)
            {
                // A typed radius is used only if it parses; the circle is then centred at the
                // offset intersection nearest the last cursor position.
                if (((KeyboardDrivenParameter)this.Radius).TrySetValue(input))
                {
                    Arc newCircle = BuildCircleWithRadius((double)this.Radius.Value, this.PreviewPoint, (CurveBase)this.Curve1.Value, (CurveBase)this.Curve2.Value);

                    if (newCircle != null)
                    {
                        // Without a circle the builder stays on the radius step.
                        this.Parameters.SetCurrentToNext();
                        this.PreviewCircles = new Collection<Arc> { newCircle };
                    }

                    // With this flag set, Build recomputes the circle from the typed radius on
                    // each call, so later cursor moves on the solution step make the circle follow
                    // the cursor.
                    this.IsBuiltByRadius = true;
                    this.ObservableConstruction.RaiseReverted();
                    this.Build();
                    if (this.Parameters.AreValid())
                    {
                        this.RaiseFinished();
                        return;
                    }
                }
            }
            else
            {
                base.Update(input);
            }
        }

        /// <inheritdoc/>
        public override void Build()
        {
            // Nothing is published until both curves and a radius above 1e-08 exist.
            if (this.Curve1.Value != null && this.Curve2.Value != null && this.Radius.Value != null && (double)this.Radius.Value > 1e-08)
            {
                if (this.IsBuiltByRadius)
                {
                    // With a typed radius, the single candidate is rebuilt around the latest
                    // PreviewPoint, so the chosen offset intersection follows the cursor.
                    this.PreviewCircles = new Collection<Arc> { BuildCircleWithRadius((double)this.Radius.Value, this.PreviewPoint, (CurveBase)this.Curve1.Value, (CurveBase)this.Curve2.Value) };
                }

                var circles = this.PreviewCircles.ToList();
                // Null candidates from failed constructions are dropped before anything is
                // published.
                circles = circles.Where(x => x != null).ToList();
                if (this.Solution.Value != null && circles.Any())
                {
                    // With a solution point, only the candidate whose centre is nearest to it is
                    // shown. Its helper line runs from that centre to the centre's projection on
                    // the unbounded extension of the first curve.
                    var minimumCircle = circles.MinimumByOrDefault(x => x.Center.Distance((IPoint)this.Solution.Value));
                    this.ObservablePreview.RaisePreviewAvailable(minimumCircle);
                    this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(new Line(minimumCircle.Center, minimumCircle.Center.ProjectOnInfinite((CurveBase)this.Curve1.Value).Nearest.Point));
                }
                else
                {
                    // Without a solution point, every candidate is published, with one such helper
                    // line each.
                    this.ObservablePreview.RaisePreviewAvailable(circles);
                    this.ObservableConstructionHelp.RaiseConstructionHelpAvailable(circles.Select(x => new Line(x.Center, x.Center.ProjectOnInfinite((CurveBase)this.Curve1.Value).Nearest.Point)).ToList());
                }
            }
        }

        /// <summary>
        /// Centres of circles of a given radius tangent to both curves lie on the curves' offsets
        /// by that radius, so the intersection nearest current becomes the centre. Example: lines
        /// x=0 and y=0 with radius 1 give offsets x=±1 and y=±1 and intersections (±1,±1); with
        /// current at (3,2) the distances pick (1,1), giving a circle of radius 1 centred there.
        /// </summary>
        private static Arc BuildCircleWithRadius(double radius, IPoint current, ICurve curve1, ICurve curve2)
        {
            // An arc whose radius matches the requested one within 1e-06 yields null before any
            // offsetting.
            if (curve1 is Arc arc1 && Math.Abs(arc1.Radius - radius) < 1e-06 || curve2 is Arc arc2 && Math.Abs(arc2.Radius - radius) < 1e-06)
            {
                return null;
            }

            OffsetCurveFactory offsetCurveFactory = new OffsetCurveFactory(new NoOffsetFeedScaling());
            ICurve offset1 = offsetCurveFactory.GetOffsetCurve(curve1, radius);
            ICurve offset2 = offsetCurveFactory.GetOffsetCurve(curve2, radius);
            ICurve offset3 = offsetCurveFactory.GetOffsetCurve(curve1, -radius);
            ICurve offset4 = offsetCurveFactory.GetOffsetCurve(curve2, -radius);

            // Arc offsets are rebuilt over the full 0 to 2π range, so centres beyond the arc's own
            // angular span are still found.
            if (curve1 is Arc)
            {
                offset1 = CurveFactory.CreateCurve(offset1, 0.0, 2 * Math.PI);
                offset3 = CurveFactory.CreateCurve(offset3, 0.0, 2 * Math.PI);
            }

            if (curve2 is Arc)
            {
                offset2 = CurveFactory.CreateCurve(offset2, 0.0, 2 * Math.PI);
                offset4 = CurveFactory.CreateCurve(offset4, 0.0, 2 * Math.PI);
            }

            // Each side of the first curve is paired with each side of the second, covering all
            // four inner and outer tangency combinations.
            Intersection Intersection1 = new Intersection(offset1, offset2);
            Intersection Intersection2 = new Intersection(offset1, offset4);
            Intersection Intersection3 = new Intersection(offset3, offset2);
            Intersection Intersection4 = new Intersection(offset3, offset4);

            List<IPoint> intersections = new List<IPoint>();
            intersections.AddRange(Intersection1.IntersectionPoints);
            intersections.AddRange(Intersection2.IntersectionPoints);
            intersections.AddRange(Intersection3.IntersectionPoints);
            intersections.AddRange(Intersection4.IntersectionPoints);
            if (intersections.Count > 0)
            {
                var distances = intersections.Select(p => p.Distance(current)).ToList();
                // IndexOf of the minimum picks the first of equally near intersections.
                return new Arc(new Point(intersections[distances.IndexOf(distances.Min())]), radius);
            }

            return null;
        }
    }
}
