/*
 * Builds circles, as Arc objects, that pass through a given point and touch two curves, each a
 * Line or an Arc. The public CreateCircles picks a branch by the pair of curve types. Two lines
 * are handled through the angle bisector in the point's sector: the crossing, or the bisector
 * start, is first moved to the origin, and the results are moved back. A line and an arc, or two
 * arcs, first yield extra points, and each one is handed with the given point to
 * CirclesFromPointPointTangentTools against a single curve. Setups with no answer return an empty
 * list, and distances below 1e-10 count as zero.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Classes.Intersections;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Topology.Construction.Tools
{

    [ExcludedFromCodeAnalysis]
    public class CircleFromPointTangentTangentTools
    {
        /// <summary>
        /// Dispatches on the runtime types of both curves. The arc-then-line order is swapped so
        /// that a single line/arc routine serves both orders. Any other type pair, including a null
        /// curve, throws NotSupportedException.
        /// </summary>
        public static ICollection<Arc> CreateCircles(IPoint point, ICurve curve, ICurve otherCurve)
        {
            var line1 = curve as Line;
            var line2 = otherCurve as Line;
            if (line1 != null && line2 != null)
            {
                return CreateCircles(point, line1, line2);
            }
            var arc1 = curve as Arc;
            var arc2 = otherCurve as Arc;
            if (arc1 != null && line2 != null)
            {
                return CreateCircles(point, line2, arc1);
            }
            if (line1 != null && arc2 != null)
            {
                return CreateCircles(point, line1, arc2);
            }
            if (arc1 != null && arc2 != null)
            {
                return CreateCircles(point, arc1, arc2);
            }
            throw new System.NotSupportedException("This curve type is not supported.");
        }

        private static ICollection<Arc> CreateCircles(IPoint point, Line line1, Line line2)
        {
            // A null crossing marks the lines as parallel, which is handled with a strip test and
            // a midline instead of an angle.
            var crossing = line1.Intersect(line2);
            if (crossing == null)
            {
                return CreateCirclesForParallels(point, line1, line2);
            }
            return CreateCirclesForIntersecting(point, line1, line2, crossing);
        }

        private static ICollection<Arc> CreateCirclesForIntersecting(IPoint point, Line line1, Line line2,
            IPoint intersection)
        {
            var bisector = GetBisectorInPointSector(point, line1, line2);
            // Moving the crossing to the origin lets the mirror axis in the two-solution case be
            // built from the bisector's direction alone. The results are moved back by the
            // opposite vector.
            IVector translation = (new Vector(intersection)).Multiply(-1);
            return CreateCirclesAtZero(point.Translate(translation), (Line) bisector.Translate(translation), (Line) line1.Translate(translation))
                .Select(x => (Arc) x.Translate(translation.Multiply(-1))).ToList();
        }

        private static IEnumerable<Arc> CreateCirclesAtZero(IPoint point, Line bisector, Line line)
        {
            // A point lying on the line, within 1e-10, allows only the single circle tangent
            // there. Otherwise the point has a mirror image across the bisector, and two circles
            // can arise.
            var pointOnLine = point.ProjectOnInfinite(line).Nearest;
            return pointOnLine == null || !(pointOnLine.Distance < 1e-10)
                ? CreateCirclesAtZeroTwoSolutions(point, line, bisector)
                : CirclesAtZeroOneSolution(point, line, bisector);
        }

        private static ICollection<Arc> CreateCirclesForParallels(IPoint point, Line line, Line otherLine)
        {
            // A point outside the strip between two parallels, or strictly beyond one of them, can
            // touch both only from one side, so no circle exists.
            if (IsOutside(point, line, otherLine))
            {
                return new List<Arc>();
            }
            var bisector = GetBisectorInPointSector(point, line, otherLine);
            // Here the bisector is the midline, and its start point becomes the origin for the
            // same mirror construction used for crossing lines.
            IVector translation = (new Vector(bisector.StartPoint)).Multiply(-1);
            return CreateCirclesAtZero(point.Translate(translation), (Line) bisector.Translate(translation), (Line) line.Translate(translation))
                .Select(x => (Arc) x.Translate(translation.Multiply(-1))).ToList();
        }

        private static ICollection<Arc> CirclesAtZeroOneSolution(IPoint point, Line line, Line bisector)
        {
            // The center must lie on the normal to the line at the point and also on the bisector,
            // since it is equidistant from both lines. Parallel normal and bisector give no center
            // and an empty list.
            var normal = LineConstructionTools.CreatePerpendicular(line, point);
            var center = bisector.Intersect(normal);
            return center == null ? new List<Arc>() : new List<Arc> { new Arc(center, center.Distance(point)) };
        }

        private static ICollection<Arc> CreateCirclesAtZeroTwoSolutions(IPoint point, Line line, Line bisector)
        {
            // Any circle centered on the bisector that passes through the point also passes
            // through its mirror image, giving a second point on the circle.
            var mirroredPoint = point.Mirror(new SimpleAxis(bisector.StartDerivative.Tangent));
            // A point on the bisector is its own mirror, so the perpendicular to the bisector
            // through the point stands in for the line through both images.
            var mirroredLine = point.IsEqual(mirroredPoint, 1e-10)
                ? LineConstructionTools.CreatePerpendicular(bisector, point)
                : new Line(point, mirroredPoint);
            var focal = mirroredLine.Intersect(line);
            if (focal != null)
            {
                // By the power of a point, the squared tangent length from the focal point equals
                // the product of its distances to the two points. For example, distances 2 and 8
                // give a radius of 4. The circle of that radius around the focal point meets the
                // line at the tangency points.
                double radius = (focal.Distance(point) * focal.Distance(mirroredPoint)).Root();
                var focalArc = new Arc(focal, radius);
                return (
                    from x in new InfiniteLineArcIntersectionCollection(line, focalArc) 
                    select ArcConstructionTools.CreateCircle(point, x, x.Mirror(new SimpleAxis(bisector.StartDerivative.Tangent))) into arc 
                    where arc != null 
                    select arc)
                    .ToList();
            }

            return new List<Arc>();
        }

        private static bool IsOutside(IPoint point, Line line, Line otherLine)
        {
            var direction = new Vector(line.StartPoint, line.EndPoint);
            var otherDirection = new Vector(otherLine.StartPoint, otherLine.EndPoint);
            // A positive dot product means both lines run the same way, so being left of both, or
            // right of both, puts the point outside the strip. For opposite directions, having the
            // same side means the point lies between the lines.
            var sameDirection = direction.X * otherDirection.X + direction.Y * otherDirection.Y > 0;
            return point.ProjectOnInfinite(line).Nearest.Distance > 1e-10
                   && point.ProjectOnInfinite(otherLine).Nearest.Distance > 1e-10
                   && ((point.IsLeftOf(line) == point.IsLeftOf(otherLine)) == sameDirection);
        }

        /// <summary>
        /// Requires at least two points. Each point is paired with the given point to find circles
        /// through both that touch the curve.
        /// </summary>
        private static ICollection<Arc> CreateCircles(IPoint point, ICurve curve, IReadOnlyCollection<IPoint> points)
        {
            var result = new List<Arc>();
            result.AddRange(CirclesFromPointPointTangentTools.CreateCircles(point, points.ElementAt(0), curve));
            result.AddRange(CirclesFromPointPointTangentTools.CreateCircles(point, points.ElementAt(1), curve));
            return result;
        }

        private static ICollection<Arc> CreateCircles(IPoint point, Line line, Arc arc)
        {
            // There is no answer if the line lies between the point and the arc's center, or if
            // the point is strictly inside the circle. A point exactly on the circle continues.
            if (IsLineSplittingPointArc(point, line, arc) || IsPointInsideArc(point, arc))
            {
                return new List<Arc>();
            }
            var projection = arc.Center.ProjectOnInfinite(line).Nearest.Point;
            // Meets the circle along the perpendicular from its center to the line, giving the
            // nearest and farthest circle points to the line. These are then ordered so the
            // farther one comes first.
            var i = new InfiniteLineArcIntersectionCollection(new Line(arc.Axis.Location, projection), arc);
            var tangentIntersections = i.First().Distance(projection) > i.Last().Distance(projection)
                ? new[] { i.First(), i.Last() }
                : new[] { i.Last(), i.First() };
            // When the point itself is one of these two circle points, the answer is the circle
            // whose diameter runs from the foot on the line to that point.
            if (point.IsEqual(tangentIntersections[0], 1e-10))
            {
                return CreateCircle(projection, tangentIntersections[0]);
            }
            if (point.IsEqual(tangentIntersections[1], 1e-10))
            {
                return CreateCircle(projection, tangentIntersections[1]);
            }
            var center = CreateCenters(point, projection, tangentIntersections);
            return CreateCircles(point, line, center.ToList());
        }

        private static IEnumerable<IPoint> CreateCenters(IPoint point, IPoint projection,
            IReadOnlyList<IPoint> ordered)
        {
            // The two ordered points are opposite ends of a diameter, so their distance is the
            // arc's diameter.
            var diameter = ordered[0].Distance(ordered[1]);
            return new List<IPoint>
            {
                CreateCenter(1, diameter, point, projection, ordered[0]),
                CreateCenter(-1, diameter, point, projection, ordered[1])
            };
        }

        private static IPoint CreateCenter(int sign, double diameter, IPoint point, IPoint projection,
            IPoint intersection)
        {
            if (point.IsEqual(intersection, 1e-10))
            {
                return point;
            }
            // The returned point satisfies distance(intersection, result) times
            // distance(intersection, point) = diameter times distance(intersection, projection).
            // For example, diameter 2, projection distance 3 and point distance 6 give 1, so the
            // result lies 1 unit from the intersection toward the point. A sign of -1 places it on
            // the far side.
            var radius = diameter * intersection.Distance(projection) / intersection.Distance(point);
            var direction = (new Vector(intersection, point)).Normalize().Multiply(radius);
            return new Point(intersection.X + (sign * direction.X), intersection.Y + (sign * direction.Y), 0);
        }

        private static bool IsLineSplittingPointArc(IPoint point, Line line, Arc arc)
        {
            // True only when the point is off the line and lies on the opposite side from the
            // arc's center.
            return point.ProjectOnInfinite(line).Nearest.Distance > 1e-10
                && ((point.IsLeftOf(line) && !arc.Center.IsLeftOf(line))
                    || (!point.IsLeftOf(line) && arc.Center.IsLeftOf(line)));
        }

        private static bool IsPointInsideArc(IPoint point, Arc arc)
        {
            return point.Distance(arc.Center) < arc.Radius;
        }

        private static ICollection<Arc> CreateCircle(IPoint p1, IPoint p2)
        {
            // Builds the circle that has p1 and p2 as the ends of a diameter.
            var center = new Line(p1, p2).MiddlePoint;
            return new List<Arc> { new Arc(center, center.Distance(p2)) };
        }

        private static Line GetBisectorInPointSector(IPoint point, Line line1, Line line2)
        {
            var intersection = line1.Intersect(line2);
            var result = LineConstructionTools.CreateBisector(line1, line2);
            if (intersection != null)
            {
                // CreateBisector gives only the direction, through the origin; it is moved
                // through the crossing.
                result = (Line) result.Translate(new Vector(intersection));
                // The angles of both lines and of the point are measured from the X axis with the
                // crossing at the origin. The two line angles are then sorted into a range.
                var toZero = new Vector(intersection, new Point(0, 0, 0));
                var angle1 = line1.Translate(toZero).IntersectionAngleXAxis().Angle;
                var angle2 = line2.Translate(toZero).IntersectionAngleXAxis().Angle;
                if (angle1 > angle2)
                {
                    MiscTools.Swap(ref angle1, ref angle2);
                }
                var pointAngle = (new Line(new Point(0, 0, 0), point.Translate(toZero))).IntersectionAngleXAxis().Angle;
                // A point angle strictly inside the range keeps this bisector. Otherwise,
                // including a point exactly on a line angle, the bisector is turned a quarter turn
                // about the crossing to give the other one.
                if (pointAngle > angle1 && pointAngle < angle2)
                {
                    return result;
                }
                return (Line) result.Rotate(new SimpleAxis(intersection, new Vector(0, 0, 1)), System.Math.PI / 2);
            }
            // For parallels the bisector from CreateBisector is returned as built, with no sector
            // choice.
            return result;
        }

        private static ICollection<Arc> CreateCircles(IPoint point, Arc arc1, Arc arc2)
        {
            // Requires at least two focal points, which are taken in order by the next method.
            var focalPoints = ArcConstructionTools.CreateFocalPoints(arc1, arc2);
            return CreateCirclesFromFocalPoints(point, arc1, arc2, focalPoints);
        }

        private static ICollection<Arc> CreateCirclesFromFocalPoints(IPoint point, Arc arc1, Arc arc2,
            ICollection<IPoint> focalPoints)
        {

            // The first focal point yields a point on the far side of the focal from the given
            // point, and the second on the near side. Circles through the given point and each of
            // these are then made tangent to arc1.
            var start = CreatePoint(-1, point, focalPoints.ElementAt(0), arc1, arc2);
            var end = CreatePoint(1, point, focalPoints.ElementAt(1), arc1, arc2);
            return CreateCircles(point, arc1, new List<IPoint> { start, end });
        }

        private static IPoint CreatePoint(int sign, IPoint point, IPoint focal, Arc arc1, Arc arc2)
        {
            var tangent = ArcConstructionTools.CreateLowerTangent(focal, arc1, arc2);
            if (tangent == null)
            {
                return null;
            }
            // Uses the same power relation: distance from focal to result equals the product of
            // focal distances to the tangent's ends, divided by the focal-to-point distance. For
            // example, tangent ends at 2 and 8 with the point at 4 give 4.
            var radius = focal.Distance(tangent.StartPoint)*focal.Distance(tangent.EndPoint)/focal.Distance(point);
            return (new Vector(focal, point)).Normalize().Multiply(sign * radius).ToPoint().Add(focal);
        }
    }
}
