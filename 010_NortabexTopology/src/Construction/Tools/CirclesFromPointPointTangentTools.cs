using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Classes.Intersections;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;

namespace Nortabex.Topology.Construction.Tools
{
    /// <summary>
    ///     Creates circles from two points tangent to another curve.
    /// </summary>
    public static class CirclesFromPointPointTangentTools
    {
        #region Static members

        /// <summary>
        ///     Creates the circles.
        /// </summary>
        /// <param name="p1">The p1.</param>
        /// <param name="p2">The p2.</param>
        /// <param name="curve">The curve.</param>
        /// <returns>
        ///     A <see cref="IReadOnlyList{Arc}" /> of circles.
        /// </returns>
        public static List<Arc> CreateCircles(IPoint p1, IPoint p2, ICurve curve)
        {
            // The null check on the points comes before the type dispatch, so a null point returns
            // an empty list even when the curve type is unsupported.
            var line = curve as Line;
            if (p1 == null || p2 == null)
            {
                return new List<Arc>();
            }

            if (line != null)
            {
                return CreateCircles(p1, p2, line);
            }

            var arc = curve as Arc;

            if (arc != null)
            {
                return CreateCircles(p1, p2, arc);
            }

            // Only Line and Arc are handled; any other curve type throws instead of returning an
            // empty list.
            throw new NotSupportedException("This curve type is not supported.");
        }

        /// <summary>
        ///     Creates the circles.
        /// </summary>
        /// <param name="p1">The p1.</param>
        /// <param name="p2">The p2.</param>
        /// <param name="line">The line.</param>
        /// <returns>
        ///     A <see cref="IReadOnlyList{Arc}" /> of circles.
        /// </returns>
        private static List<Arc> CreateCircles(IPoint p1, IPoint p2, Line line)
        {
            var result = new List<Arc>();

            // No circle through both points can touch the line when they lie strictly on opposite
            // sides, and coincident points do not fix a single circle, so both cases return no
            // circles.
            if (AreOnOppositeSides(p1, p2, line) || p1.IsEqual(p2, 1e-10))
            {
                return result;
            }

            var temp = new Line(p1, p2);
            var intersection = line.Intersect(temp);

            // When the chord through the points crosses the line, the power of the point gives the
            // tangent length: it is the square root of the product of the distances to the two
            // points. Distances 4 and 9 give a tangent length of 6.
            if (intersection != null)
            {
                double f = (intersection.Distance(p1) * intersection.Distance(p2)).Root();
                var circle = new Arc(intersection, f);

                // Intersecting the line with that circle gives the touch points, one on each side
                // of the crossing.
                var intersections = new InfiniteLineArcIntersectionCollection(line, circle);
                // A single touch point means the crossing lies on one of the given points, so that
                // point sits on the line and is the touch point itself.
                if (intersections.Count(x =>true) == 1)
                {
                    // The point lying on the line is put first, because the centre must lie on the
                    // perpendicular to the line at the touch point.
                    var d = p1.ProjectOnInfinite(line).Nearest.Distance > 1e-10 ? new[] { p2, p1 } : new[] { p1, p2 };
                    var centerPerpendicular = LineConstructionTools.CreatePerpendicular(temp, temp.MiddlePoint);
                    var perp = LineConstructionTools.CreatePerpendicular(line, d[0]);
                    // The centre is where the perpendicular bisector of the two points meets the
                    // perpendicular to the line through the touch point.
                    var center = centerPerpendicular.Intersect(perp);
                    result.Add(new Arc(center, center.Distance(p2)));
                    return result;
                }

                return intersections.Select(x => ArcConstructionTools.CreateCircle(p1, p2, x))
                    .Where(x => x != null)
                    .ToList();
            }
            else
            {
                // With no crossing, the chord runs parallel to the line, so the touch point is the
                // projection of the chord's midpoint onto the line.
                var centerProjection = temp.MiddlePoint.ProjectOnInfinite(line).Nearest;
                var centerPoint = centerProjection.Point;
                var lineCircle = ArcConstructionTools.CreateCircle(p1, p2, centerPoint);
                if (lineCircle != null)
                {
                    return new List<Arc> { lineCircle };
                }
            }

            return result;
        }

        /// <summary>
        /// Check if two points are on opposite sides a line.
        /// </summary>
        /// <param name="p1">The p1.</param>
        /// <param name="p2">The p2.</param>
        /// <param name="line">The line.</param>
        /// <returns>True if the points are on opposite sides.</returns>
        private static bool AreOnOppositeSides(IPoint p1, IPoint p2, Line line)
        {
            return p1.ProjectOnInfinite(line).Nearest.Distance > 1e-10 && p2.ProjectOnInfinite(line).Nearest.Distance > 1e-10 && ((p1.IsLeftOf(line) && !p2.IsLeftOf(line)) || (!p1.IsLeftOf(line) && p2.IsLeftOf(line)));
        }

        /// <summary>
        ///     Creates the circles.
        /// </summary>
        /// <param name="p1">The p1.</param>
        /// <param name="p2">The p2.</param>
        /// <param name="arc">The arc.</param>
        /// <returns>
        ///     A <see cref="IReadOnlyList{Arc}" /> of circles.
        /// </returns>
        private static List<Arc> CreateCircles(IPoint p1, IPoint p2, Arc arc)
        {
            var result = new List<Arc>();

            if (p1.IsEqual(p2, 1e-10))
            {
                return result;
            }

            var temp = new Line(p1, p2);

            var midPt = temp.MiddlePoint;
            // With one point inside the arc's circle and one outside, no circle through both can
            // touch it, so the result is empty.
            if ((p1.Distance(arc.Axis.Location) < arc.Radius && p2.Distance(arc.Axis.Location) > arc.Radius)
                || (p2.Distance(arc.Axis.Location) < arc.Radius && p1.Distance(arc.Axis.Location) > arc.Radius))
            {
                return new List<Arc>();
            }

            // The radical centre is the point on the chord's line whose power to the arc's circle
            // equals its power to every circle through both points. At p1 + t * (p2 - p1) this
            // gives t = (|p1c|² - r²) / (|p1c|² - |p2c|²), so it exists unless both points are
            // equally far from the centre c.
            var d1 = p1.Distance(arc.Center).Square();
            var d2 = p2.Distance(arc.Center).Square();
            if (Math.Abs(d1 - d2) > 1e-10)
            {
                // The tangent points of the radical centre on the arc are the touch points.
                var intPt = p1.Translate(new Vector(p1, p2).Multiply((d1 - arc.Radius.Square()) / (d1 - d2)));
                if (Math.Abs(intPt.Distance(arc.Center) - arc.Radius) < 1e-10)
                {
                    // A radical centre on the arc's circle is the given point lying there, and it is
                    // itself the touch point, so the centre lies on the line from the arc's centre
                    // through it.
                    var center = LineConstructionTools.CreatePerpendicular(temp, midPt).Intersect(new Line(arc.Center, intPt));
                    return center == null ? result : new List<Arc> { new Arc(center, center.Distance(p1)) };
                }

                return GetTangetPoints(intPt, arc).Select(x => ArcConstructionTools.CreateCircle(p1, p2, x)).ToList();
            }

            // When there is no radical centre, the touch points are taken where the perpendicular
            // bisector of the two points meets the arc.
            var circle = new InfiniteLineArcIntersectionCollection(LineConstructionTools.CreatePerpendicular(temp, midPt), arc);
            return circle.Select(x => ArcConstructionTools.CreateCircle(p1, p2, x)).Where(x => x != null).ToList();
        }

        /// <summary>
        ///     Gets the circle points.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="arc">The arc.</param>
        /// <returns>A sequence of points.</returns>
        private static IEnumerable<IPoint> GetTangetPoints(IPoint point, Arc arc)
        {
            // The tangent length from an outside point is the square root of the squared distance
            // to the centre minus the squared radius. Distance 5 and radius 3 give 4.
            var r = (point.Distance(arc.Axis.Location).Square() - arc.Radius.Square()).Root();
            var circle = new Arc(point, r);
            var intersections = circle.Intersect(arc);
            return intersections.Select(x => x.Point);
        }

        #endregion
    }
}
