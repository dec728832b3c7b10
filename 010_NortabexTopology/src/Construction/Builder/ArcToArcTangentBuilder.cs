/*
 * Builds a line tangent to two picked arcs, choosing among outer and inner tangents by where each
 * arc was clicked. The first click selects an arc and stores its click point as Start. While the
 * second arc is pending, pointer moves raise a help line from Start. The second click selects the
 * other arc and stores End; if the arcs differ, the builder builds and finishes. Build puts the
 * larger-radius arc first, swapping Start and End with the arcs, then raises the tangent from the
 * overridable CreateTangent.
 */
using System;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Topology.Construction.Input;
using Nortabex.Topology.Construction.Tools;
using Line = Nortabex.Geometry.Core.Classes.Curves.Line;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public abstract class ArcToArcTangentBuilder : KeyboardDrivenBuilder, IPreviewable
    {
        protected ArcToArcTangentBuilder(
            IObservableConstruction observableConstruction,
            IObservablePreview observablePreview,
            IObservableConstructionHelp observableConstructionHelp,
            IParameterCollection parameters)
            : base(observableConstruction, parameters)
        {
            ObservablePreview = observablePreview;
            ObservableConstructionHelp = observableConstructionHelp;
            // The first parameter must be the selection for the first arc; whichever parameter is
            // current after it is treated as the second arc.
            Arc = (SingleSelectionParameter) parameters.First();
        }

        private IObservablePreview ObservablePreview { get; }
        private IPoint Start { get; set; }
        private IPoint End { get; set; }
        private SingleSelectionParameter Arc { get; }
        private IPoint PreviewPoint { get; set; }
        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        public void Preview(IPoint point)
        {
            PreviewPoint = point;
            // Start is only set once the first arc is picked. No help line is drawn when the
            // pointer sits on Start.
            if (Parameters.Current != Arc)
                if (!Start.IsEqual(PreviewPoint))
                    ObservableConstructionHelp.RaiseConstructionHelpAvailable(
                        new Line(Start, PreviewPoint));
        }

        [ExcludedFromCodeAnalysis]
        public override void Update(IPoint point)
        {
            Preview(point);
            if (Parameters.Current == Arc)
            {
                Arc.SetSelectedAs<Arc>();
                if (Arc.Value != null)
                {
                    Parameters.SetCurrentToNext();
                    Start = PreviewPoint;
                }
            }
            else
            {
                ((SingleSelectionParameter) Parameters.Current).SetSelectedAs<Arc>();
                // Both selections must yield arcs; otherwise the builder keeps waiting on the
                // second parameter.
                if (Arc.Value != null && Parameters.Current.Value != null)
                {
                    var arc1 = (Arc) Arc.Value;
                    var arc2 = (Arc) Parameters.Current.Value;
                    End = PreviewPoint;
                    // Picking the same arc twice leaves the builder waiting for a different arc.
                    if (!arc2.IsEqual(arc1))
                    {
                        Build();
                        RaiseFinished();
                    }
                }
            }
        }

        public override void Build()
        {
            if (Arc.Value != null && Parameters.Current.Value != null)
            {
                // Swapping changes the parameter values themselves, so afterwards the Arc
                // parameter holds the larger arc, and a repeated Build finds them already ordered.
                SwapParametersIfNeeded();
                ObservablePreview.RaisePreviewAvailable(
                    CreateTangent((Arc) Arc.Value, (Arc) Parameters.Current.Value));
            }
        }

        protected virtual Line CreateTangent(Arc arc1, Arc arc2)
        {
            var pointVector = new Vector(arc1.Center, arc2.Center);
            var startVector = new Vector(arc1.Center, Start);
            var endVector = new Vector(arc2.Center, End);
            var angle = pointVector.GetNegativeAngleTo(startVector);
            var otherAngle = pointVector.GetNegativeAngleTo(endVector);
            // Inner tangents exist only when the circles lie apart. For radii 2 and 1 with centres
            // 5 apart, 3 < 5, so the click sides decide. With centres 2 apart the circles overlap,
            // so an outer tangent is forced.
            var isOuter = arc1.Radius + arc2.Radius < pointVector.Magnitude
                ? IsOuter(angle, otherAngle)
                : true;
            var isUpper = IsUpper(angle, otherAngle);
            // Outer tangents use a focal point for the chosen side, while inner tangents use one
            // focal point shared between the circles.
            var focalPoint = !isOuter
                ? ArcConstructionTools.GetInnerFocalPoint(arc1, arc2)
                : ArcConstructionTools.GetOuterFocalPoint(isUpper, arc1, arc2);
            return isOuter
                ? !isUpper
                    ? ArcConstructionTools.CreateLowerOuterTangent(focalPoint, arc1, arc2)
                    : ArcConstructionTools.CreateUpperOuterTangent(focalPoint, arc1, arc2)
                : !isUpper
                    ? ArcConstructionTools.CreateLowerTangent(focalPoint, arc1, arc2)
                    : ArcConstructionTools.CreateUpperTangent(focalPoint, arc1, arc2);
        }

        private void SwapParametersIfNeeded()
        {
            if (((Arc) Arc.Value).Radius < ((Arc) Parameters.Current.Value).Radius)
            {
                SwapPoints();
                SwapArcs();
            }
        }

        private void SwapPoints()
        {
            var temp = Start;
            Start = End;
            End = temp;
        }

        private void SwapArcs()
        {
            var temp = Arc.Value;
            Arc.Value = Parameters.Current.Value;
            Parameters.Current.Value = temp;
        }

        private static bool IsUpper(double angle, double otherAngle)
        {
            // Reduces to angle > π with otherAngle not exactly π; for example, angles 4.0 and 1.0
            // give upper.
            return angle > Math.PI && otherAngle > Math.PI ||
                   angle > Math.PI && otherAngle < Math.PI;
        }

        private static bool IsOuter(double angle, double otherAngle)
        {
            // Each angle is measured from the line joining the centres and compared with π. This
            // is true when both clicks lie on the same side of that line. Angles 4.0 and 1.0 lie
            // on opposite sides, so separated circles get an inner tangent.
            return angle < Math.PI && otherAngle < Math.PI ||
                   angle > Math.PI && otherAngle > Math.PI;
        }
    }
}
