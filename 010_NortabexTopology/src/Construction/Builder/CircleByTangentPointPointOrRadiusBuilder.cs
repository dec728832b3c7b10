/*
 * Builds a circle that is tangent to a picked curve and passes through a picked point. Its size
 * comes either from a second point or from a typed radius. Clicks walk the parameters in order:
 * curve, point, second point or radius, then a solution point. Both the pointer path and the
 * keyboard path fill PreviewCircles with candidates. Until a solution point is given, Build shows
 * every candidate; after that it shows only the candidate whose centre is nearest that point. Each
 * shown circle has a help line from its centre to the first point.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Topology.Construction.Input;
using Nortabex.Topology.Construction.Tools;

namespace Nortabex.Topology.Construction.Builder
{
    [ExcludedFromCodeAnalysis]
    [Repeatable]
    public class CircleByTangentPointPointOrRadiusBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        public CircleByTangentPointPointOrRadiusBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IObservableConstructionHelp observableConstructionHelp,
            IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            Curve = (SingleSelectionParameter) parameters.First();
            Point1 = parameters.ElementAt(1);
            Radius = parameters.ElementAt(2);
            Solution = parameters.Last();
        }

        private IObservablePreview ObservablePreview { get; }
        private IPoint PreviewPoint { get; set; }
        private SingleSelectionParameter Curve { get; }
        private IParameter Point1 { get; }
        private IParameter Radius { get; }
        private IParameter Solution { get; }
        private ICollection<Arc> PreviewCircles { get; set; }
        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        public void Preview(IPoint point)
        {
            PreviewPoint = point;
            if (Parameters.Current == Point1)
                Point1.Value = PreviewPoint;
            else if (Parameters.Current == Radius)
            {
                PreviewCircles = CirclesFromPointPointTangentTools.CreateCircles(
                    (IPoint) Point1.Value,
                    PreviewPoint,
                    (ICurve) Curve.Value);
                var circle = PreviewCircles.FirstOrDefault();
                // Radius takes the first candidate's radius so that Build's radius check passes
                // and the candidates show while the second point moves.
                if (circle != null)
                    Radius.Value = circle.Radius;
            }  
            else if (Parameters.Current == Solution)
                Solution.Value = PreviewPoint;
            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);
            // The curve parameter advances only through its own selection below. The radius step
            // advances only when at least one non-null candidate exists.
            if (Parameters.Current != Curve
                && (Parameters.Current != Radius || PreviewCircles.Any(x => x != null)))
                Parameters.SetCurrentToNext();
            if (Parameters.Current == Curve)
            {
                Curve.SetSelectedAs<CurveBase>();
                if (Curve.Value != null)
                    Parameters.SetCurrentToNext();
            }
            if (Parameters.AreValid())
                RaiseFinished();
        }

        public override void Update(string input)
        {
            if (Parameters.Current == Radius)
            {
                // Typed radii must parse and exceed 1e-8; otherwise the input is ignored and the
                // builder stays on Radius.
                if (((KeyboardDrivenParameter) Radius).TrySetValue(input) && (double) Radius.Value > 0.00000001)
                {
                    // These candidates replace any from the pointer path. Preview leaves them in
                    // place during the solution step.
                    PreviewCircles = CirclesFromRadiusPointTangentTools.CreateCircles(
                        (double) Radius.Value,
                        (IPoint) Point1.Value,
                        (ICurve) Curve.Value).ToList();
                    // With no candidate for the typed radius, the builder stays on Radius.
                    if (PreviewCircles.Any())
                    {
                        Parameters.SetCurrentToNext();
                        ObservableConstruction.RaiseReverted();
                    }
                    Build();
                    if (Parameters.AreValid())
                        RaiseFinished();
                }
            }
            else
                base.Update(input);
        }

        public override void Build()
        {
            if (Point1.Value != null && Radius.Value != null && (double) Radius.Value > 0.00000001)
            {
                // Null entries are dropped before the candidates are displayed or compared.
                var circles = PreviewCircles;
                circles =
                    circles.Where(x => x != null)
                           .ToList();
                if (Solution.Value != null)
                {
                    // For candidate centres (0,2) and (4,2) and solution point (3,3), the
                    // distances are about 3.16 and 1.41, so the second circle is shown.
                    var circle =
                        circles.MinimumBy(x => x.Center.Distance((IPoint) Solution.Value));
                    ObservablePreview.RaisePreviewAvailable(circle);
                    ObservableConstructionHelp.RaiseConstructionHelpAvailable(
                        new Line(circle.Center, (IPoint) Point1.Value));
                }
                else
                {
                    ObservablePreview.RaisePreviewAvailable(circles);
                    ObservableConstructionHelp.RaiseConstructionHelpAvailable(
                        circles.Select(x => new Line(x.Center, (IPoint) Point1.Value)).ToList());
                }
            }
        }
    }
}
