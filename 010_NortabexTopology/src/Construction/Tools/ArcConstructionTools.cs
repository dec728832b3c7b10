/*
 * Builds planar arcs, circles and tangent lines from points and from pairs of circles. Focal and
 * tangent points use only X and Y, with Z set to 0. The three-point constructions share GetCenter,
 * which intersects perpendicular bisectors. For tangents, a focal point is first taken from two
 * arcs with GetGeomFocalPoint, GetInnerFocalPoint or GetOuterFocalPoint, then passed with the same
 * arcs to a Create...Tangent method, which applies CreateTangentPoint to each circle. Several
 * degenerate inputs, such as coincident points or a focal point inside a circle, make the result
 * null.
 */
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Topology.Construction.Tools
{
    public static class ArcConstructionTools
    {
        public static Arc CreateArc(double angle, IPoint center, IPoint start)
        {
            // The start point's parameter on the full circle around center becomes the arc's first
            // parameter, and the requested angle becomes its second.
            double currentAngle = start.ProjectOnInfinite(new Arc(center, center.Distance(start))).Nearest.Parameter;             

            // A change below 1e-14 would give an empty arc, so null is returned instead.
            if (Math.Abs(angle - currentAngle) >= 1e-14)
            { 
                return new Arc(center, center.Distance(start), currentAngle, angle);
            }

            return null;
        }

        public static ICollection<IPoint> CreateFocalPoints(Arc arc1, Arc arc2)
        {
            return new IPoint[]
            {
                GetGeomFocalPoint(1, arc1, arc2),
                GetGeomFocalPoint(-1, arc1, arc2)
            };
        }

        public static IPoint GetOuterFocalPoint(bool isUpper, Arc arc1, Arc arc2)
        {
            if (Math.Abs(arc1.Radius - arc2.Radius) > 1e-8)
            {
                // Sign -1 divides the center line externally in the ratio r1:r2, which has no
                // finite answer when the radii are equal.
                return GetGeomFocalPoint(-1, arc1, arc2);
            }
            else
            {
                // For equal radii, the midpoint of the centers shifted by one radius along the
                // right-hand normal (flipped when not upper) lies on the outer tangent, which runs
                // parallel to the center line.
                var line = new Line(arc1.Center, arc2.Center);

                IVector radiusVector = line.MiddleDerivative.Tangent.GetNormalInXYPlaneToRight();
                radiusVector = radiusVector.Multiply(isUpper ? 1 : -1);
                radiusVector = radiusVector.Multiply(arc1.Radius);

                return line.MiddlePoint.Translate(radiusVector);
            }
        }

        public static IPoint GetInnerFocalPoint(Arc arc1, Arc arc2)
        {
            return GetGeomFocalPoint(1, arc1, arc2);
        }

        /// <summary>
        /// Sign 1 gives the point dividing the centers internally as r1:r2, and sign -1 divides
        /// them externally. Example: centers (0,0) and (10,0) with r1=2, r2=3 give x=(20+0)/5=4 for
        /// sign 1 and x=20/(2-3)=-20 for sign -1.
        /// </summary>
        public static IPoint GetGeomFocalPoint(int sign, Arc arc1, Arc arc2)
        {
            var p1 = new Point(arc1.Axis.Location.X, arc1.Axis.Location.Y, 0);
            var p2 = new Point(arc2.Axis.Location.X, arc2.Axis.Location.Y, 0);
            
            double x = (p2.X * arc1.Radius + sign * p1.X * arc2.Radius) / (arc1.Radius + sign * arc2.Radius);
            double y = (p2.Y * arc1.Radius + sign * p1.Y * arc2.Radius) / (arc1.Radius + sign * arc2.Radius);

            return new Point(x, y, 0);
        }

        /// <summary>
        /// Null when the three points give no center or the radius is not above 1e-8.
        /// </summary>
        public static Arc CreateCircle(IPoint p1, IPoint p2, IPoint p3)
        {
            IPoint center = GetCenter(p1, p2, p3);
            if ((center != null) && (center.Distance(p1) > 1e-8))
            {

                double radius = center.Distance(p1);
                return new Arc(center, radius);
            }
            else
            {
                return null;
            }
        }

        public static Arc CreateArc(IPoint start, IPoint end, IPoint point)
        {
            var center = GetCenter(start, end, point);
            
            if (center != null)
            {
                var radius = center.Distance(start);

                var circle = new Arc(center, radius);
                // Start and end are snapped to the circle so that their parameters can bound the
                // arc.
                var startProjection = start.ProjectOn(circle).Nearest;
                var endProjection = end.ProjectOn(circle).Nearest;
                if ((startProjection != null) && (endProjection != null))
                {
                    var baseline = new Line(start, end);
                    // The side of the start-end line on which the third point lies decides which
                    // projection becomes the first parameter.
                    if (point.IsLeftOf(baseline))
                    {
                        MiscTools.Swap(ref startProjection, ref endProjection);
                    }                    
                    return new Arc(center, radius, startProjection.Parameter, endProjection.Parameter);
                }                                
            }

            return null;
        }

        /// <summary>
        /// Each center lies at the given radius from both points, so it is an intersection of the
        /// two equal circles around them; this gives zero, one or two circles.
        /// </summary>
        public static IEnumerable<Arc> CreateCircles(double radius, IPoint p1, IPoint p2)
        {
            var arc1 = new Arc(p1, radius);
            var arc2 = new Arc(p2, radius);
            return arc1.Intersect(arc2).Select(x => new Arc(x.Point, radius));
        }
                
        public static Line CreateLowerTangent(IPoint focal, Arc arc1, Arc arc2)
        {
            // A null tangent point means the focal point is inside a circle or at its center.
            Point tangentPoint1 = CreateTangentPoint(-1, focal, arc1);
            Point tangentPoint2 = CreateTangentPoint(-1, focal, arc2);
            if ((tangentPoint1 == null) || (tangentPoint2 == null))
            {
                return null;
            }
            return new Line(tangentPoint1, tangentPoint2);
        }

        public static Line CreateUpperTangent(IPoint focal, Arc arc1, Arc arc2)
        {
            Point tangentPoint1 = CreateTangentPoint(1, focal, arc1);
            Point tangentPoint2 = CreateTangentPoint(1, focal, arc2);
            if ((tangentPoint1 == null) || (tangentPoint2 == null))
            {
                return null;
            }
            return new Line(tangentPoint1, tangentPoint2);
        }

        public static Line CreateUpperOuterTangent(IPoint focal, Arc arc1, Arc arc2)
        {
            // With equal radii the focal point lies between the two tangency points on the outer
            // tangent, so the second circle is reached from the opposite side and needs the
            // opposite sign.
            bool isEqualRadius = Math.Abs(arc1.Radius - arc2.Radius) < 1e-8;

            Point tangentPoint1 = CreateTangentPoint(1, focal, arc1);
            Point tangentPoint2 = CreateTangentPoint(isEqualRadius ? -1 : 1, focal, arc2);

            return new Line(tangentPoint1, tangentPoint2);
        }

        public static Line CreateLowerOuterTangent(IPoint focal, Arc arc1, Arc arc2)
        {
            bool isEqualRadius = Math.Abs(arc1.Radius - arc2.Radius) < 1e-8;

            Point tangentPoint1 = CreateTangentPoint(-1, focal, arc1);
            Point tangentPoint2 = CreateTangentPoint(isEqualRadius ? 1 : -1, focal, arc2);
                        
            return new Line(tangentPoint1, tangentPoint2);
        }

        /// <summary>
        /// Tangent point T = C + (r²·v ± r·√(d−r²)·(v.Y, −v.X)) / d, where v = focal − C and d =
        /// |v|². Example: C=(0,0), r=1, focal (2,0), sign 1 gives d=4, e=3, T=(0.5, −√3/2).
        /// </summary>
        private static Point CreateTangentPoint(int sign, IPoint focal, Arc arc)
        {
            var center = new Point(arc.Axis.Location.X, arc.Axis.Location.Y, 0);
            var d = (focal.X - center.X).Square() + (focal.Y - center.Y).Square();
            var e = d - arc.Radius.Square();
            
            double x = (arc.Radius.Square()) * (focal.X - center.X);
            x += sign * arc.Radius * (focal.Y - center.Y) * Math.Sqrt(e);
            x /= d;
            x += center.X;

            double y = (arc.Radius.Square()) * (focal.Y - center.Y);
            y -= sign * arc.Radius * (focal.X - center.X) * Math.Sqrt(e);
            y /= d;
            y += center.Y;

            // e below zero (focal inside the circle) or d of zero makes the square root or
            // division NaN.
            if (double.IsNaN(x) || double.IsNaN(y))
            {
                return null;
            }

            return new Point(x, y, 0);
        }

        private static IPoint GetCenter(IPoint p1, IPoint p2, IPoint p3)
        {
            IPoint center = GetCenterFrom(p1, p2, p3);
            // Retries with the last two points swapped, and the first non-null result wins.
            IPoint center2 = GetCenterFrom(p1, p3, p2);
            return (center != null) ? center : center2;
        }

        private static IPoint GetCenterFrom(IPoint p1, IPoint p2, IPoint p3)
        {
            // Points within 1e-10 of each other give no unique circle.
            if (p1.IsEqual(p2, 1e-10) || p1.IsEqual(p3, 1e-10) || p2.IsEqual(p3, 1e-10))
            {
                return null;
            }
            var line1 = new Line(p1, p2);
            var line2 = new Line(p2, p3);

            // Intersecting the perpendicular bisectors of two chords gives the point equidistant
            // from all three points.
            var perpendicular1 = LineConstructionTools.CreatePerpendicular(line1, line1.MiddlePoint);
            var perpendicular2 = LineConstructionTools.CreatePerpendicular(line2, line2.MiddlePoint);

            return perpendicular1.Intersect(perpendicular2);
        }
    }
}
