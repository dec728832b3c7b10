/*
 * Cuts out of a profile the part lying between two slanted boundary lines, one through x = xMin at
 * angleMin and one through x = xMax at angleMax. For downward dressing the profile is mirrored,
 * handled with negated angles and mirrored back, so the private routine only sees the upward case.
 * That routine trims the profile at the leftmost and rightmost boundary crossings and keeps the
 * whole curves between them. A missing crossing makes the profile run from its first or to its
 * last curve, or gives an empty result when short profiles are suppressed.
 */
using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Geometry.Tools.Roughing
{
    [ExcludedFromCodeAnalysis]
    public class ProfileCurvesBetweenProvider
    {
        private const double DistanceTolerance = 1e-8;

        public static List<IContourCurve> GetProfileCurvesBetween(List<IContourCurve> curves, double xMin, double xMax, double angleMin, double angleMax, bool doNotReturnTooShortProfiles = false, DressingDirection dressingDirection = DressingDirection.Upwards)
        {
            // Angles are negated because mirroring across the X axis flips the slant of both
            // boundary lines.
            SimpleAxis mirrorAxis = new SimpleAxis(new Vector(1, 0, 0));

            if (dressingDirection == DressingDirection.Upwards)
            {
                return GetProfileCurvesBetweenPrivate(curves, xMin, xMax, angleMin, angleMax, doNotReturnTooShortProfiles);
            }

            return GetProfileCurvesBetweenPrivate(curves.Mirror(mirrorAxis), xMin, xMax, -angleMin, -angleMax, doNotReturnTooShortProfiles).Mirror(mirrorAxis);
        }

        private static List<IContourCurve> GetProfileCurvesBetweenPrivate(List<IContourCurve> curves, double xMin, double xMax, double angleMin, double angleMax, bool doNotReturnTooShortProfiles = false)
        {
            List<IContourCurve> returnValue = new List<IContourCurve>();

            if (curves.Count == 0)
            {
                return returnValue;
            }

            // Direction (-sin a, cos a) is vertical for a = 0 and leans toward negative X as Y
            // rises for positive a; the segment runs 1e6 units to each side of (xMin, 0).
            IVector currentDirection1 = new Vector(Math.Sin(-angleMin), Math.Cos(angleMin), 0).Multiply(1000000);
            Line line1 = new Line(new Point(xMin, 0, 0).Translate(currentDirection1.Multiply(-1)), new Point(xMin, 0, 0).Translate(currentDirection1));

            IVector currentDirection2 = new Vector(Math.Sin(-angleMax), Math.Cos(angleMax), 0).Multiply(1000000);
            Line line2 = new Line(new Point(xMax, 0, 0).Translate(currentDirection2.Multiply(-1)), new Point(xMax, 0, 0).Translate(currentDirection2));

            int startIndex = -1;
            double startParameter = double.NaN;
            // Any crossing with X below 1e10 replaces this start value; the end value at X = -1e10
            // is beaten likewise.
            IPoint startPoint = new Point(1e10, -1e10, 0);

            int endIndex = -1;
            double endParameter = double.NaN;
            IPoint endPoint = new Point(-1e10, -1e10, 0);

            for (int i = 0; i < curves.Count; i++)
            {
                Intersection line1Intersections = new Intersection(curves[i], line1, true, 1e-8, 1e-12);

                if (line1Intersections.IntersectionPoints.Count > 0)
                {
                    for (int j = 0; j < line1Intersections.IntersectionPoints.Count; j++)
                    {
                        // A crossing at a curve's end point is ignored, so a boundary through a
                        // joint is taken on the next curve, which starts there.
                        if (line1Intersections.IntersectionPoints[j].Distance(curves[i].EndPoint) > DistanceTolerance)
                        {
                            // Keeps the leftmost crossing; crossings at the same X within
                            // tolerance go to the higher Y.
                            if (line1Intersections.IntersectionPoints[j].X < startPoint.X - DistanceTolerance ||
                                (Math.Abs(line1Intersections.IntersectionPoints[j].X - startPoint.X) < DistanceTolerance && line1Intersections.IntersectionPoints[j].Y > startPoint.Y))
                            {
                                startIndex = i;
                                startPoint = line1Intersections.IntersectionPoints[j];
                                startParameter = line1Intersections.Parameter1[j];
                            }
                        }
                    }
                }

                Intersection line2Intersections = new Intersection(curves[i], line2, true, 1e-8, 1e-12);

                if (line2Intersections.IntersectionPoints.Count > 0)
                {
                    for (int j = 0; j < line2Intersections.IntersectionPoints.Count; j++)
                    {
                        // Mirrors the start search: crossings at a curve's start are left to the
                        // previous curve, and the rightmost crossing wins, higher Y breaking ties.
                        if (line2Intersections.IntersectionPoints[j].Distance(curves[i].StartPoint) > DistanceTolerance)
                        {
                            if (line2Intersections.IntersectionPoints[j].X > endPoint.X + DistanceTolerance ||
                                (Math.Abs(line2Intersections.IntersectionPoints[j].X - endPoint.X) < DistanceTolerance && line2Intersections.IntersectionPoints[j].Y > endPoint.Y))
                            {
                                endIndex = i;
                                endPoint = line2Intersections.IntersectionPoints[j];
                                endParameter = line2Intersections.Parameter1[j];
                            }
                        }
                    }
                }
            }

            // Both boundaries cross one curve: parameters are clamped to its range and any
            // remaining piece is returned alone. Example: range 0..10, start 2, end 7 gives 2..7.
            // A zero-length piece falls through to the general case.
            if (startIndex >= 0 && startIndex == endIndex)
            {
                if (doNotReturnTooShortProfiles && startParameter < curves[startIndex].Start - DistanceTolerance && endParameter > curves[startIndex].End + DistanceTolerance)
                {
                    return new List<IContourCurve>();
                }

                double pr = startParameter >= curves[startIndex].Start ? startParameter : curves[startIndex].Start;
                double pr2 = endParameter <= curves[startIndex].End ? endParameter : curves[startIndex].End;
                if (Math.Abs(pr - pr2) > DistanceTolerance)
                {
                    returnValue.Add(PropertyCurveFactory.CreateContourCurve(curves[startIndex], pr, pr2));
                    return returnValue;
                }
            }

            if (startIndex >= 0)
            {
                // The start piece runs from the crossing to the curve end and is dropped when
                // under 1e-6 in parameter.
                if (Math.Abs(curves[startIndex].End - startParameter) > 1e-6)
                {
                    returnValue.Add(PropertyCurveFactory.CreateContourCurve(curves[startIndex], startParameter, curves[startIndex].End));
                }
            }
            else
            {
                if (doNotReturnTooShortProfiles)
                {
                    return new List<IContourCurve>();
                }

                // Without a start crossing the first curve is taken whole.
                startIndex = 0;
                returnValue.Add(curves[startIndex]);
            }

            if (endIndex >= 0)
            {
                // Curves strictly between are taken whole. Example: start 1, end 3 gives the tail
                // of curve 1, all of curve 2 and the head of curve 3.
                if (endIndex - startIndex > 1)
                {
                    returnValue.AddRange(curves.GetRange(startIndex + 1, endIndex - startIndex - 1));
                }

                // If the end crossing lies on a curve before the start curve, no middle curves or
                // end piece are added.
                if (Math.Abs(curves[endIndex].Start - endParameter) > DistanceTolerance && startIndex < endIndex)
                {
                    returnValue.Add(PropertyCurveFactory.CreateContourCurve(curves[endIndex], curves[endIndex].Start, endParameter));
                }
            }
            else
            {
                if (doNotReturnTooShortProfiles)
                {
                    return new List<IContourCurve>();
                }

                // Without an end crossing every curve after the start curve up to the last is
                // added whole.
                endIndex = curves.Count - 1;
                if (endIndex != startIndex)
                {
                    returnValue.AddRange(curves.GetRange(startIndex + 1, endIndex - startIndex));
                }
            }

            return returnValue;
        }
    }
}
