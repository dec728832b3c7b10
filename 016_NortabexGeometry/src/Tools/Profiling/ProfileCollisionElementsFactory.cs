/*
 * Builds collision elements for a planar profile. The result starts as a copy of the input curves,
 * then gains a copy of each line or arc shifted sideways by 1E-06. A shifted copy is kept only if
 * it crosses none of the original curves in 2D. Kept copies are lifted back to 3D at Z = 0 and
 * passed with their source curve to CurveFactory.CreateCurve.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;
using Point = Nortabex.Geometry.Core.Classes.Point;

namespace Nortabex.Geometry.Tools.Profiling
{
    public static class ProfileCollisionElementsFactory
    {
        public static List<ICurve> CreateProfileCollisionElements(List<ICurve> curves, bool addInPositiveYDirection)
        {
            var curves2D = Curve2DFactory.CreateCurves2D(curves);

            var collisionElements = new List<ICurve>(curves);
            // The shift is the curve normal scaled by this value. True therefore moves lines
            // against their normal and shrinks counterclockwise arcs, e.g. radius 5 becomes
            // 4.999999.
            var offset = addInPositiveYDirection ? -1E-06 : 1E-06;

            var intersectionParameterBuilder = new IntersectionParameterBuilder();

            for (var i = 0; i < curves2D.Count; i++)
            {
                var offsetCurve2D = GetOffsetCurve(curves2D[i], offset);
                var collisionElement = offsetCurve2D == null ? null : ConvertToICurve(offsetCurve2D);

                // Skips curve types that cannot be shifted. Also skips shifted copies whose
                // intersection list with the original contour is not empty; that contour includes
                // the curve the copy came from.
                if (collisionElement == null || !OffsetCurveDoesNotCollide(offsetCurve2D))
                {
                    continue;
                }

                // curves2D[i] is paired with curves[i] by index, so each copy goes to
                // CurveFactory.CreateCurve with its own source curve.
                collisionElements.Add(CurveFactory.CreateCurve(curves[i], collisionElement));
            }

            return collisionElements;


            bool OffsetCurveDoesNotCollide(ICurve2D offsetCurve)
            {
                return offsetCurve != null && intersectionParameterBuilder.GetParametersForCurveIntersectionsWithContour(offsetCurve, curves2D).Count == 0;
            }

        }

        private static ICurve2D GetOffsetCurve(ICurve2D curve2D, double offset)
        {
            return (curve2D is Line2D) ? LineOffset() :
                   (curve2D is Arc2D) ? ArcOffset() :
                   (ICurve2D) null;


            ICurve2D LineOffset()
            {
                // The normal is taken once and both ends move by the same vector, which keeps a
                // line parallel to itself.
                var normal = curve2D.Normal(curve2D.Start).Multiply(offset);
                return new Line2D(curve2D.StartPoint.Translate(normal), curve2D.EndPoint.Translate(normal));
            }

            ICurve2D ArcOffset()
            {
                var arc = (Arc2D) curve2D;
                // Counterclockwise arcs grow by the offset and clockwise arcs shrink, so one sign
                // moves both to the same side of their direction of travel.
                var offsetRadius = arc.CounterClockwise ? arc.Radius + offset : arc.Radius - offset;
                return new Arc2D(new Axis2D(arc.Center, arc.Direction), offsetRadius, arc.Start, arc.End, arc.CounterClockwise);
            }
        }

        private static ICurve ConvertToICurve(ICurve2D curve2D)
        {
            var startPoint = new Point(curve2D.StartPoint.X, curve2D.StartPoint.Y, 0);
            var endPoint = new Point(curve2D.EndPoint.X, curve2D.EndPoint.Y, 0);

            return (curve2D is Line2D) ? ToLine() :
                   (curve2D is Arc2D) ? ToArc() : (ICurve) null;


            ICurve ToLine()
            {
                return new Line(startPoint, endPoint);
            }

            ICurve ToArc()
            {
                var arc2D = (Arc2D)curve2D;

                // +Z for counterclockwise and -Z for clockwise, so the 3D arc runs the same way as
                // the 2D arc.
                var vec = new Vector(0, 0, arc2D.CounterClockwise ? 1 : -1);
                var arc = new Arc(new Axis(new Point(arc2D.Center.X, arc2D.Center.Y, 0), vec, new Vector(arc2D.Direction.X, arc2D.Direction.Y, 0)), arc2D.Radius);

                arc.Parameter(startPoint, out var parameterStart);
                arc.Parameter(endPoint, out var parameterEnd);

                // Adds full turns until the end is not below the start, giving an increasing
                // range, e.g. start 5.5 and end 0.5 become 5.5 to about 6.78.
                while (parameterEnd < parameterStart)
                {
                    parameterEnd += System.Math.PI * 2;
                }

                return CurveFactory.CreateCurve(arc, parameterStart, parameterEnd);
            }
        }
    }
}
