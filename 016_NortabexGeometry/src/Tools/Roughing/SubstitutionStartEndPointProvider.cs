/*
 * Finds where the tool, coming off a point on the target profile, first meets the initial profile
 * on its left or right. The result is a connecting line from that point. Each side casts a long
 * ray along the target tangent, or against it, and takes the farthest hit on the initial profile.
 * If that ray misses, it falls back to a line toward the profile's outer end. If both miss, a
 * collision error is raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.ProgramGeneration.Common.Exceptions;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class SubstitutionStartEndPointProvider
    {
        /// <summary>
        /// The returned line runs from the hit on the initial profile to the target point, so it
        /// ends where the target profile begins.
        /// </summary>
        public Line GetPossibleStartPointFromWheelLeftSide(Derivative targetDerivative, List<IContourCurve> initialProfile)
        {
            Line CreateLineWithIntersection(Line inputLine)
            {
                var intersectionPoint = GetLastIntersection(initialProfile.OfType<ICurve>().ToList(), inputLine);

                if (intersectionPoint == null)
                    return null;
                return new Line(intersectionPoint,  targetDerivative.Point);
            }

            Line IntersectionLine()
            {
                // The reversed tangent is scaled by 1000 to give a long search ray. The tiny
                // rotation about Z nudges it off exact alignment with the tangent.
                var translate = targetDerivative.Tangent.Multiply(-1 * 1000);
                translate = translate.Rotate(new Vector(0, 0, 1), 1E-8);
                return new Line(targetDerivative.Point, targetDerivative.Point.Translate(translate));
            }

            var intersectionLine = IntersectionLine();
            Line line;
            if ((line = CreateLineWithIntersection(intersectionLine)) != null)
                return line;

            // The second try aims from the target point at the start of the first initial-profile
            // curve. A null result here leads to the exception.
            var testLine = new Line(intersectionLine.StartPoint, initialProfile.First().StartPoint);
            Line testLine1;
            if((testLine1 = CreateLineWithIntersection(testLine)) != null)
                return testLine1;
            
            throw new ProgramGenerationException(ProgramGenerationError.CollisionDetected);
        }

        /// <summary>
        /// This mirrors the left side: the ray runs forward along the tangent and the rotation has
        /// the opposite sign. The fallback aims at the last curve's end point, and the returned
        /// line starts at the target point.
        /// </summary>
        public Line GetPossibleEndPointFromWheelRightSide(Derivative targetDerivative, List<IContourCurve> initialProfile)
        {
            Line CreateLineWithIntersection(Line inputLine)
            {
                var intersectionPoint = GetLastIntersection(initialProfile.OfType<ICurve>().ToList(), inputLine);

                if (intersectionPoint == null)
                    return null;
                return new Line(targetDerivative.Point, intersectionPoint);
            }

            Line IntersectionLine()
            {
                var translate = targetDerivative.Tangent.Multiply(1 * 1000);
                translate = translate.Rotate(new Vector(0, 0, 1), -1E-8);
                return new Line(targetDerivative.Point, targetDerivative.Point.Translate(translate));
            }

            var intersectionLine = IntersectionLine();
            Line line;
            if ((line = CreateLineWithIntersection(intersectionLine)) != null)
                return line;

            var testLine = new Line(intersectionLine.StartPoint, initialProfile.Last().EndPoint);
            Line testLine1;
            if ((testLine1 = CreateLineWithIntersection(testLine)) != null)
                return testLine1;

            throw new ProgramGenerationException(ProgramGenerationError.CollisionDetected);
        }

        private IPoint GetLastIntersection(List<ICurve> curves, Line line)
        {
            // Each curve is intersected with the line, and curves without hits are dropped. The
            // curves are ranked by their largest line parameter. The winner is the curve whose hit
            // lies farthest along the line from its start.
            var sortedIntersection = curves.Select(x => new Intersection(line, x))
                .Where(x => x.IntersectionPoints.Any())
                .OrderByDescending(x => x.Parameter1.OrderByDescending(y => y).First(),
                    new DoubleComparer())
                .FirstOrDefault();

            if (sortedIntersection == null) return null;

            // Within the chosen curve, the largest line parameter is taken and evaluated on the
            // line to give the point.
            var pointParameter = sortedIntersection.Parameter1.OrderByDescending(x => x, new DoubleComparer()).FirstOrDefault();
            return line.Point(pointParameter);
        }

        /// <summary>
        /// Values closer than 1E-8 compare as equal; for example, 0.5 and 0.500000005 tie. A stable
        /// sort then keeps such tied curves in their input order.
        /// </summary>
        private class DoubleComparer : IComparer<double>
        {
            private const double Tolerance = 1E-8;
            public int Compare(double x, double y)
            {
                if (Math.Abs(x - y) < Tolerance)
                    return 0;
                return x.CompareTo(y);
            }
        }
    }
}
