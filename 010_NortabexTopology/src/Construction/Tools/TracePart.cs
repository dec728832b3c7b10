/*
 * Trace points pair a location with the curves it lies on, and a trace part cuts its target curve
 * down to the stretch between two such points when built. Lines become a straight segment. Arcs
 * are built both ways round, and the one whose length is closer to the chord is kept, with
 * Orientation recording which.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Extensions;
using Arc = Nortabex.Geometry.Core.Classes.Curves.Arc;

namespace Nortabex.Topology.Construction.Tools
{
    public class TracePoint : Point
    {
        public TracePoint(System.Collections.Generic.List<ICurve> curves, IPoint point) : base(point)
        {
            Curves = curves;
        }

        public System.Collections.Generic.List<ICurve> Curves { get; }
    }

    public class TracePart
    {
        public TracePart(ICurve targetCurve, TracePoint startPoint, TracePoint endPoint)
        {
            TargetCurve = targetCurve;
            StartPoint = startPoint;
            EndPoint = endPoint;
            CreateCurve();
        }

        public Direction Orientation { get; private set; }
        public ICurve TargetCurve { get; }
        public ICurve Curve { get; private set; }
        public TracePoint StartPoint { get; }
        public TracePoint EndPoint { get; }

        private void CreateCurve()
        {
            switch (TargetCurve)
            {
                // Other curve types leave Curve null; for lines Orientation keeps its default.
                case Line _:
                    Curve = new Line(StartPoint, EndPoint);
                    return;
                case Arc arc:
                    var newTargetArc = new Arc(arc.Axis, arc.Radius, StartPoint, EndPoint);
                    var inverseArc = new Arc(arc.Axis, arc.Radius, EndPoint, StartPoint);
                    var distance = StartPoint.Distance(EndPoint);
                    // Closer to the chord means the shorter arc: for points a quarter turn apart
                    // on a unit circle the chord is about 1.41 and the arcs about 1.57 and 4.71,
                    // so the quarter arc wins.
                    if (System.Math.Abs(newTargetArc.Length - distance) < System.Math.Abs(inverseArc.Length - distance))
                    {
                        Curve = newTargetArc;
                        Orientation = Direction.ClockWise;
                    }
                    else
                    {
                        Curve = inverseArc;
                        Orientation = Direction.CounterClockWise;
                    }

                    break;
            }
        }
    }
}
