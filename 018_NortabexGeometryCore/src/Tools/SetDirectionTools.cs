/*
 * Decides which way an ordered chain of curves runs, and reverses the chain when it runs the wrong
 * way. For a closed chain, each sampled curve casts a line along its normal through the contour.
 * The parity of the hits ahead of the curve gives a ClockWise or CounterClockWise vote. The most
 * common vote wins. Open profiles are judged only by whether the chain ends to the right or left
 * of where it starts. ReverseDirection is called only when the detected direction is known and
 * differs from the one asked for.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions;
using static System.Math;

namespace Nortabex.Geometry.Core.Tools
{
    public static class SetDirectionTools
    {
        public static List<T> SetDirection<T>(this List<T> sortedCurves, Direction direction) where T : ICurve
        {
            // NoDirection means every sampled curve failed to vote, so the list is returned
            // unchanged rather than guessed at.
            var orderList = GetRotationDirection(sortedCurves);
            if (orderList == Direction.NoDirection) return sortedCurves;
            return orderList != direction ? CurvesDirectionExtensions.ReverseDirection(sortedCurves) : sortedCurves;
        }

        public static List<T> SetDirectionForOpenProfile<T>(List<T> profile, VerticalDirection direction) where T : ICurve
        {
            // An open profile has no enclosed area to test, so only the horizontal travel from
            // first start point to last end point is used.
            var startEndDirection = GetDirectionForOpenProfile(profile);
            if (startEndDirection == VerticalDirection.NoDirection) return profile;
            return startEndDirection != direction ? CurvesDirectionExtensions.ReverseDirection(profile) : profile;
        }

        public static Direction GetRotationDirection<T>(this List<T> sortedCurves) where T : ICurve
        {
            // Each sampled index casts one vote; curves whose probes all hit an odd number of
            // times vote NoDirection.
            var directions = GetListOfIndicesToCheck(sortedCurves).Select(x => GetDirectionFromCurve(sortedCurves[x], sortedCurves)).ToList();
            if (directions.All(x => x == Direction.NoDirection)) return Direction.NoDirection;
            return GetMostCommonDirection(directions);
        }

        private static VerticalDirection GetDirectionForOpenProfile<T>(List<T> profile) where T : ICurve
        {
            // Example: x0 = 0 and x1 = 5 gives LeftToRight; x0 = 5 and x1 = 0 gives RightToLeft;
            // x-values within 1e-12 give NoDirection.
            var x0 = profile[0].StartPoint.X;
            var x1 = profile[profile.Count - 1].EndPoint.X;
            if (Abs(x0-x1) < 1e-12) return VerticalDirection.NoDirection;
          
            if( x1 > x0) return VerticalDirection.LeftToRight;
            return VerticalDirection.RightToLeft;
        }

        private static Direction GetMostCommonDirection(IEnumerable<Direction> directions)
        {
            // Ties go to the direction seen first, since GroupBy keeps first-appearance order and
            // OrderByDescending is stable. Callers filter out the all-NoDirection case first, so
            // First() has a group to return.
            return directions.Where(x => x != Direction.NoDirection).GroupBy(x => x).OrderByDescending(group => group.Count()).First().First();
        }

        private static Direction GetDirectionFromCurve<T>(T sortedCurve, List<T> sortedCurves) where T : ICurve
        {
            // Probes the curve at its middle and at its two quarter parameters, so a probe that
            // passes through a vertex or grazes the contour can be retried elsewhere.
            var parametersForCheck = new List<double> { sortedCurve.Middle, (sortedCurve.Start + sortedCurve.Middle) / 2, (sortedCurve.Middle + sortedCurve.End) / 2 };

            var parameters = GetValidIntersectionParameters();

            List<double> GetValidIntersectionParameters()
            {
                foreach (var parameter in parametersForCheck)
                {
                    parameters = GetIntersectionParameters(parameter);
                    // A line through a closed contour crosses it an even number of times; an odd
                    // total means a tangency or vertex hit, so the next probe point is tried.
                    if ((parameters.Count % 2) == 0) return parameters;
                }
                return new List<double>();
            }

            List<double> GetIntersectionParameters(double parameter)
            {
                var tangentNormal = sortedCurve.GetPointTangentNormal(parameter);
                return GeometryCoreTools.GetParametersForCurveIntersectionsWithContour(new Line(tangentNormal.Point, tangentNormal.Normal), sortedCurves.OfType<ICurve>().ToList(), 1e-10);
            }

            Direction GetDirectionsFromParameters()
            {
                // Counts only hits strictly ahead along the normal, leaving out the probe's own
                // curve near parameter zero. By ray-casting parity, an odd count means the normal
                // side is inside the contour, which is read as ClockWise.
                if (parameters.Count(y => y > 1e-8) % 2 == 1) return Direction.ClockWise;
                return Direction.CounterClockWise;
            }

           return parameters.Count > 0 && parameters.Count % 2 == 0 ? GetDirectionsFromParameters() : Direction.NoDirection;
        }

        private static List<int> GetListOfIndicesToCheck<T>(List<T> sortedCurves, int quantityOfNumbers = 10)
        {
            List<int> indices;
            if (sortedCurves.Count > quantityOfNumbers)
            {
                // The fixed seed makes the sampled indices, and so the result, repeatable between
                // runs. Indices may repeat.
                var random = new System.Random(42);
                indices = Enumerable.Range(0, quantityOfNumbers).Select(x => random.Next(sortedCurves.Count - 1)).ToList();
            }
            else
            {
                // With ten or fewer curves, every curve is checked; three curves give indices 0, 1
                // and 2.
                indices = Enumerable.Range(0, sortedCurves.Count).ToList();
            }
            return indices;
        }
    }
}
