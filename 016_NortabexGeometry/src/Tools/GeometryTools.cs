/*
 * Contour helpers that share no state. One replaces a run of curves by a single arc of given
 * radius through the run's first start point and last end point. It picks the arc's centre by the
 * side the first tangent leaves the chord on. Another finds index ranges of consecutive lines
 * joined at tiny but non-zero kinks, letting ranges wrap around a closed profile. The last tests
 * whether a point lies inside or on a closed profile by counting where a ray crosses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry.Tools
{
    public static class GeometryTools
    {
        public static IContourCurve ReplacePolylineByAnArc(List<ICurve> polyline, double radius)
        {
            var vector = new Vector(0, 0, 1);

            // Circles of the given radius around both end points meet at the possible centres of
            // an arc through both. With end points 10 apart, radius 5 gives one centre at the
            // midpoint (a half circle) and radius 4 gives none, so null is returned; an empty list
            // throws from First().
            var arc0 = new Arc2D(new Axis2D(polyline.First().StartPoint.ToPoint2D()), radius, 0, Math.PI * 2);
            var arc1 = new Arc2D(new Axis2D(polyline.Last().EndPoint.ToPoint2D()), radius, 0, Math.PI * 2);
            var intersectionPoints = Intersection2DTools.Intersection(arc0, arc1, 1e-08);
            if (intersectionPoints.Count == 0)
            {
                return null;
            }

            Vector polyLineStartVector =
                new Vector(polyline.First().StartPoint, polyline.Last().EndPoint);
            Vector arcStartVector = new Vector(polyline.First().StartPoint,
                new Point(intersectionPoints[0].X, intersectionPoints[0].Y, 0));

            if (intersectionPoints.Count > 0)
            {
                // A non-negative signed angle from chord to first start tangent takes the centre
                // not counterclockwise of the chord, or the only one. The arc runs from last end
                // to first start and is reversed, so it follows the polyline; the centre gets Z 0
                // because intersections are computed in 2D.
                if (polyLineStartVector.GetIntersectionAngleWithRef(polyline.First().StartDerivative.Tangent, vector) >= 0)
                {
                    var bothIntersections = polyLineStartVector.GetIntersectionAngleWithRef(arcStartVector, vector) <= 0 || intersectionPoints.Count == 1
                        ? intersectionPoints[0]
                        : intersectionPoints[1];

                    return PropertyCurveFactory.CreateContourCurve(polyline.First(),
                        new Arc(
                            new Axis(new Point(bothIntersections.X, bothIntersections.Y, 0), vector),
                            radius, polyline.Last().EndPoint, polyline.First().StartPoint).Reverse());
                }

                // Reached only with a negative angle: the centre on the other side is taken and
                // the arc is built directly from start to end.
                if (polyLineStartVector.GetIntersectionAngleWithRef(polyline.First().StartDerivative.Tangent, vector) <= 0)
                {
                    var bothIntersections = polyLineStartVector.GetIntersectionAngleWithRef(arcStartVector, vector) >= 0 ||
                                            intersectionPoints.Count == 1
                        ? intersectionPoints[0]
                        : intersectionPoints[1];

                    return PropertyCurveFactory.CreateContourCurve(polyline.First(),
                        new Arc(
                            new Axis(new Point(bothIntersections.X, bothIntersections.Y, 0), vector),
                            radius, polyline.First().StartPoint, polyline.Last().EndPoint));
                }
            }

            return null;
        }

        public static List<Tuple<int, int>> GetStartEndIndexOfPolylineParts(this List<ICurve> curves)
        {
            // A joint counts as a kink only when its absolute tangent angle lies strictly between
            // tolerance and maxKinkAngle (0.01° in radians), so an exactly straight joint ends a
            // run just like a sharp corner.
            double maxKinkAngle = 0.00017453292519943296;
            double tolerance = 1e-10;
            var polylineParts = new List<Tuple<int, int>>();
            bool isClosedProfile = curves.First().StartPoint.IsEqual(curves.Last().EndPoint);
            if (curves.Count > 1)
            {
                double intersectionAngle;
                for (int i = 0; i < curves.Count; i++)
                {
                    int start = i;
                    if (i < curves.Count - 1)
                    {
                        intersectionAngle = Math.Abs(curves[i].EndDerivative.Tangent.GetIntersectionAngle(
                            curves[i + 1].StartDerivative.Tangent));

                        // Advances over joints between two Lines while they stay slight kinks; the
                        // for loop's i++ then resumes after the run, so runs never share a curve.
                        // Three lines with two joints of 1e-5 rad give (0, 2); a single curve
                        // gives no runs.
                        while (
                            i < curves.Count - 1 &&
                            curves[i] is Line &&
                            curves[i + 1] is Line &&
                            intersectionAngle < maxKinkAngle &&
                             intersectionAngle > tolerance)
                        {
                            i++;

                            if (i == curves.Count - 1)
                            {
                                break;
                            }

                            intersectionAngle = Math.Abs(curves[i].EndDerivative.Tangent.GetIntersectionAngle(
                                curves[i + 1].StartDerivative.Tangent));
                        }
                    }

                    int end = i;

                    if (end != start)
                    {
                        if (end == curves.Count - 1)
                        {
                            intersectionAngle = Math.Abs(curves[end - 1].EndDerivative.Tangent.GetIntersectionAngle(
                                curves[end].StartDerivative.Tangent));

                            end = (intersectionAngle < maxKinkAngle && intersectionAngle > tolerance)
                                ? end
                                : end - 1;
                        }

                        if (end - start > 0)
                        {
                            polylineParts.Add(new Tuple<int, int>(start, end));
                        }
                    }
                }

                intersectionAngle = Math.Abs(curves.Last().EndDerivative.Tangent.GetIntersectionAngle(
                    curves.First().StartDerivative.Tangent));

                // On a closed profile whose closing joint between two ContourLines is a slight
                // kink, runs touching index 0 or the last index are joined across the seam; Item1
                // greater than Item2 then marks a run wrapping through the list's end.
                if (isClosedProfile && curves.First() is ContourLine && curves.Last() is ContourLine &&
                    intersectionAngle < maxKinkAngle && intersectionAngle > tolerance)
                {
                    if (polylineParts.Count == 0)
                    {
                        // With no runs inside the list, the last and first curves form a run of
                        // their own.
                        polylineParts.Add(new Tuple<int, int>(curves.Count - 1, 0));
                    }
                    else if (polylineParts.First().Item1 == 0 && polylineParts.Last().Item2 == curves.Count - 1)
                    {
                        intersectionAngle = Math.Abs(curves.Last().EndDerivative.Tangent.GetIntersectionAngle(
                            curves.First().StartDerivative.Tangent));

                        if (intersectionAngle < maxKinkAngle && intersectionAngle > 0)
                        {
                            // With five curves and runs (0, 1) and (3, 4), the merged run (3, 1)
                            // is inserted first, then the old first run, now at index 1, and the
                            // old last run are removed.
                            polylineParts.Insert(0,
                                new Tuple<int, int>(polylineParts.Last().Item1, polylineParts.First().Item2));
                            polylineParts.RemoveAt(1);
                            polylineParts.Remove(polylineParts.Last());
                        }
                    }
                    else if (polylineParts.First().Item1 == 0)
                    {
                        // Only the first run touches the seam, so its start becomes the last index
                        // to take in the last curve.
                        polylineParts[0] = new Tuple<int, int>(curves.Count - 1, polylineParts.First().Item2);
                    }
                    else if (polylineParts.Last().Item2 == curves.Count - 1)
                    {
                        polylineParts[polylineParts.Count - 1] =
                            new Tuple<int, int>(polylineParts.Last().Item1, 0);
                    }
                }
            }


            return polylineParts;
        }

        public static bool IsPointInClosedProfile(this List<IContourCurve> closedProfile, IPoint point)
        {
            if (closedProfile.Count > 0)
            {
                // The ray aims at a point of the first curve at parameter Start plus 0.05 times
                // End; if that is the query point, multiples 2 to 20 of 0.05 are tried, and when
                // all coincide the point counts as outside.
                IPoint slightlyDifferenPoint = closedProfile.First().Point(
                    closedProfile.First().Start + closedProfile.First().End * 0.05);

                int counter = 2;
                while (slightlyDifferenPoint.Equals(point) && counter <= 20)
                {
                    slightlyDifferenPoint = closedProfile.First().Point(closedProfile.First().Start + closedProfile.First().End * counter * 0.05);
                    counter++;
                }

                if (counter == 21)
                {
                    return false;
                }

                // Keeping only non-negative line parameters turns the line into a ray from the
                // point; with no crossing at all the method returns false before any on-curve
                // check.
                var parameters = GeometryCoreTools
                    .GetParametersForCurveIntersectionsWithContour(
                        new Line(point, new Vector(point, slightlyDifferenPoint))
                        , closedProfile.ToList<ICurve>(), 1e-10).Where(p => p >= 0).ToList();

                if (parameters.Count == 0)
                {
                    return false;
                }

                // An odd crossing count means inside, e.g. one crossing from inside a square; an
                // even count is still true when the point lies on a curve within 1e-08, so
                // boundary points count as inside.
                return parameters.Count % 2 != 0 || closedProfile.Count(c => c.IsPointOnCurve(point, 1e-08)) > 0;
            }

            return false;
        }
    }
}
