/*
 * Intersects lines and circular arcs using their full carrier lines and circles. Intersection
 * dispatches on the runtime curve types and forwards to the line-line, line-arc or arc-arc solver.
 * Intersect first uses orientation tests to check that two segments really cross, and only then
 * solves for the point. Each call returns a new point list, or null when two lines yield no point;
 * nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Tools
{
    [ExcludedFromCodeAnalysis]
    public class Intersection2DTools
    {
        /// <summary>
        /// Collinear triples count as not counter-clockwise, so collinear overlapping segments fail
        /// the test and return null.
        /// </summary>
        public static IPoint2D Intersect(Line2D line1, Line2D line2)
        {
            bool IsIntersection()
            {
                return IsCounterClockWise(line1.StartPoint, line2.StartPoint, line2.EndPoint) !=
                       IsCounterClockWise(line1.EndPoint, line2.StartPoint, line2.EndPoint) &&
                       IsCounterClockWise(line1.StartPoint, line1.EndPoint, line2.StartPoint) !=
                       IsCounterClockWise(line1.StartPoint, line1.EndPoint, line2.EndPoint);
            }

            if (!IsIntersection()) return null;

            return IntersectionLineLine(line1, line2);
        }

        public static List<IPoint2D> Intersection(ICurve2D curve1, ICurve2D curve2, double linearTolerance = 1e-8)
        {
            var intersectionPoint = new List<IPoint2D>();
            switch (curve1)
            {
                // Line-line uses a fixed 1e-8 angular tolerance and yields at most one point;
                // linearTolerance is not passed on.
                case Line2D _ when curve2 is Line2D _:
                {
                    var intersection = IntersectionLineLine((Line2D) curve1, (Line2D) curve2, 1e-8);
                    if (intersection != null) intersectionPoint.Add(intersection);
                    break;
                }
                // Any curve that is not a Line2D is cast to Arc2D, so any other curve type throws
                // InvalidCastException.
                case Line2D _ when !(curve2 is Line2D _):
                    intersectionPoint.AddRange(IntersectionLineArc((Line2D) curve1, (Arc2D) curve2, linearTolerance));
                    break;
                default:
                {
                    // Argument order is swapped so the line always comes first.
                    if (curve2 is Line2D line2)
                    {
                        intersectionPoint.AddRange(IntersectionLineArc(line2, (Arc2D) curve1, linearTolerance));
                    }
                    else
                    {
                        intersectionPoint.AddRange(IntersectionArcArc((Arc2D) curve1, (Arc2D) curve2, linearTolerance));
                    }

                    break;
                }
            }

            return intersectionPoint;
        }

        /// <summary>
        /// Intersects the infinite carrier lines, not the segments. It returns null when the
        /// directions are parallel or opposite within angularTolerance, or when the angle is NaN,
        /// for example with a zero-length direction.
        /// </summary>
        public static IPoint2D IntersectionLineLine(Line2D line1, Line2D line2, double angularTolerance = 1e-8)
        {
            var enclosedAngle = line1.Direction.EnclosedAngle(line2.Direction);
            if (double.IsNaN(enclosedAngle) || enclosedAngle < angularTolerance || Math.PI - enclosedAngle < angularTolerance) return null;
            // A near-vertical first line fixes x, so line2 is solved for the step that reaches
            // that x. Example: line1 at x = 3 and line2 from (0, 1) along (2, 1) give alpha = 3 /
            // 2 = 1.5, so the point is (3, 2.5). The 1e-8 checks are absolute, so they depend on
            // the length of the directions.
            if (Math.Abs(line1.Direction.X) < 1e-8)
            {
                var alpha2Full = (line1.StartPoint.X - line2.StartPoint.X) / line2.Direction.X;
                var intersectionPoint = line2.StartPoint.Translate(line2.Direction.Multiply(alpha2Full));
                return intersectionPoint;
            }

            // Same approach when the first line is near-horizontal and fixes y.
            if (Math.Abs(line1.Direction.Y) < 1e-8)
            {
                var alpha2Full = (line1.StartPoint.Y - line2.StartPoint.Y) / line2.Direction.Y;
                var intersectionPoint = line2.StartPoint.Translate(line2.Direction.Multiply(alpha2Full));
                return intersectionPoint;
            }

            // Mirror cases: line2 fixes the coordinate and line1 is solved.
            if (Math.Abs(line2.Direction.X) < 1e-8)
            {
                var alpha1Full = (line2.StartPoint.X - line1.StartPoint.X) / line1.Direction.X;
                var intersectionPoint = line1.StartPoint.Translate(line1.Direction.Multiply(alpha1Full));
                return intersectionPoint;
            }

            if (Math.Abs(line2.Direction.Y) < 1e-8)
            {
                var alpha1Full = (line2.StartPoint.Y - line1.StartPoint.Y) / line1.Direction.Y;
                var intersectionPoint = line1.StartPoint.Translate(line1.Direction.Multiply(alpha1Full));
                return intersectionPoint;
            }

            // General case by Cramer's rule on S1 + a·d1 = S2 + b·d2, which gives a = ((S2 − S1) ×
            // d2) / (d1 × d2). Directions need not be unit length, because a scales with them. The
            // angle check keeps the denominator non-zero.
            var alpha1 = (-line1.StartPoint.X * line2.Direction.Y +
                          line1.StartPoint.Y * line2.Direction.X +
                          line2.StartPoint.X * line2.Direction.Y -
                          line2.StartPoint.Y * line2.Direction.X) /
                         (line2.Direction.Y * line1.Direction.X -
                          line2.Direction.X * line1.Direction.Y);
            var intersectionPoint1 = line1.StartPoint.Translate(line1.Direction.Multiply(alpha1));
            return intersectionPoint1;
        }

        /// <summary>
        /// Both points are offset from the centre's projection onto the line, along the line
        /// direction. The arc's angular span is not checked here.
        /// </summary>
        public static List<IPoint2D> IntersectionLineArc(Line2D line, Arc2D arc, double linearTolerance = 1e-8)
        {
            var distance = line.Distance(arc.Center);
            if (distance - arc.Radius > linearTolerance) return new List<IPoint2D>();

            var intersectionOfTangentToLineThroughCenter = line.ProjectPointOnCurve(arc.Center);
            // The half chord r·sin(acos(d/r)) equals sqrt(r² − d²). For example, r = 5 and d = 3
            // give 4, so the hits lie 4 units either side of the foot point.
            var deltaAngle = Math.Acos(distance / arc.Radius);
            var deltaMagnitude = arc.Radius * Math.Sin(deltaAngle);
            var deltaVector = line.Direction.Normalize().Multiply(deltaMagnitude);
            // Tangency: a distance equal to the radius within 1e-14 yields only the foot point.
            if (Math.Abs(distance - arc.Radius) <= 1e-14)
                return new List<IPoint2D> {intersectionOfTangentToLineThroughCenter};

            // The negated comparison also catches NaN. A line up to linearTolerance outside the
            // circle makes d/r exceed 1, so Acos returns NaN. Such near misses, and chords shorter
            // than linearTolerance, return a single touching point.
            if (!(deltaMagnitude > linearTolerance))
                return new List<IPoint2D> {intersectionOfTangentToLineThroughCenter};

            var intersectionPoints = new List<IPoint2D>
            {
                intersectionOfTangentToLineThroughCenter.Translate(deltaVector),
                intersectionOfTangentToLineThroughCenter.Translate(deltaVector.Multiply(-1))
            };
            return intersectionPoints;
        }


        /// <summary>
        /// Full circles are intersected; arc spans are not checked. Centres too far apart, and a
        /// circle nested inside the other without touching, are rejected up front.
        /// </summary>
        public static List<IPoint2D> IntersectionArcArc(Arc2D arc1, Arc2D arc2, double linearTolerance = 1e-8)
        {
            if (arc1.Center.Distance(arc2.Center) - arc1.Radius - arc2.Radius > linearTolerance)
                return new List<IPoint2D>();
            if (Math.Abs(arc1.Radius - arc2.Radius) - arc1.Center.Distance(arc2.Center) > linearTolerance)
                return new List<IPoint2D>();
            var centerConnection = new Vector2D(arc1.Center, arc2.Center);
            // dFactor is the fraction of the centre connection from the smaller circle's centre to
            // the chord through the hits: (1 + (rs² − rl²)/D²)/2. The minus sign points it from
            // arc2 towards arc1 when arc2 is smaller. Example: radii 5 and 5 with D = 8 give 0.5,
            // an offset of 4.
            var dFactor = arc1.Radius <= arc2.Radius
                ? 0.5 * ((Math.Pow(arc1.Radius, 2) - Math.Pow(arc2.Radius, 2)) / Math.Pow(centerConnection.Length, 2) + 1)
                : -0.5 * ((Math.Pow(arc2.Radius, 2) - Math.Pow(arc1.Radius, 2)) /
                   Math.Pow(centerConnection.Length, 2) + 1);

            List<IPoint2D> CalculateIntersectionPoints(Arc2D arc)
            {
                var deltaVectorCenterConnection = centerConnection.Multiply(dFactor);
                // Half chord by Pythagoras on the smaller circle: r = 5 with an offset of 4 gives
                // 3, so the hits are the chord midpoint ± 3 perpendicular to the connection.
                var orthogonalRadius = Math.Sqrt(Math.Pow(arc.Radius, 2) - Math.Pow(deltaVectorCenterConnection.Length, 2));
                var unitVectorOrthogonalToCenterConnection = new Vector2D(-centerConnection.Y, centerConnection.X).Normalize();
                var orthogonalVectorOfIntersectionPoints = unitVectorOrthogonalToCenterConnection.Multiply(orthogonalRadius);
                var intersectionPoints = new List<IPoint2D>
                {
                    arc.Center.Translate(deltaVectorCenterConnection).Translate(orthogonalVectorOfIntersectionPoints)
                };
                // A half chord of 1e-12 or less counts as tangency and returns one point.
                if (orthogonalRadius > 1e-12)
                    intersectionPoints.Add(arc.Center.Translate(deltaVectorCenterConnection)
                        .Translate(orthogonalVectorOfIntersectionPoints.Multiply(-1)));
                return intersectionPoints;
            }

            // Equal radii with coincident centres pass both early checks but give 0/0 in dFactor,
            // so NaN here returns no points.
            if (double.IsNaN(dFactor))
                return new List<IPoint2D>();
            return CalculateIntersectionPoints(arc1.Radius <= arc2.Radius ? arc1 : arc2);
        }

        /// <summary>
        /// Sign of the cross product (p2 − p1) × (p3 − p1). Strictly positive means a
        /// counter-clockwise turn; collinear points give false.
        /// </summary>
        private static bool IsCounterClockWise(IPoint2D p1, IPoint2D p2, IPoint2D p3)
        {
            return (p3.Y - p1.Y) * (p2.X - p1.X) > (p2.Y - p1.Y) * (p3.X - p1.X);
        }

        /// <summary>
        /// Intersects the line's carrier with the vertical x = at, modelled as running from y =
        /// -100000 to 100000 in a two-line determinant formula. det equals 200000·(x2 − x1), so a
        /// vertical input line returns null. The y-extent cancels: x comes out as at, and y is not
        /// limited to that range.
        /// </summary>
        private static IPoint2D IntersectWithVertical(Line2D line, double at)
        {
            var a1 = line.StartPoint.X;
            var a2 = line.EndPoint.X;
            var b1 = at;
            var b2 = at;
            var c1 = line.StartPoint.Y;
            var c2 = line.EndPoint.Y;
            const int d1 = -100000;
            const int d2 = 100000;
            var det = (d2 - d1) * (a2 - a1) - (c2 - c1) * (b2 - b1);
            var x = ((b2 - b1) * (a2 * c1 - a1 * c2) - (a2 - a1) * (b2 * d1 - b1 * d2)) / det;
            var y = ((c1 - c2) * (b2 * d1 - b1 * d2) - (d1 - d2) * (a2 * c1 - a1 * c2)) / det;
            return !(Math.Abs(det) < 1e-8) ? new Point2D(x, y) : null;
        }
    }
}
