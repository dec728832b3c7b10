/*
 * Closes a border by joining a target profile and a reversed initial outline into one loop. The
 * right-side join runs from the profile's end to the outline's start, and the left-side join runs
 * from the outline's end back to the profile's start. Each join first checks the quadrant of the
 * gap's direction. One accepted quadrant gets a straight untagged line; the other trims the
 * outline where a horizontal segment from the profile endpoint meets it. Directions outside the
 * accepted range throw CannotRough.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.Geometry2D;
using Nortabex.Geometry2D.Tools.Profiling;
using Nortabex.ProgramGeneration.Common.Exceptions;

namespace Nortabex.ProgramGeneration.Roughing
{
    public class ClosedBorderCreatorHelper :
        IClosedBorderCreatorHelper
    {
        public (List<ICurve> reversedInitial, List<ICurve> targetProfile)
            ConnectLeftSide(List<ICurve> reversedInitial, List<ICurve> targetProfile)
        {
            var start = targetProfile.First().StartPoint;
            var lastStart = reversedInitial.Last().EndPoint;
            if (start.IsEqual(lastStart))
            {
                return (reversedInitial, targetProfile);
            }

            var horizontal = new Line(start, lastStart);

            // Quadrant of the direction from the profile start to the outline end; a zero-length
            // gap never reaches here because equal points return early.
            var quadrantStart = horizontal.EndDerivative.Tangent.CreateQuadrant();

            // The local function reassigns the captured parameters, so the tuple returned after it
            // carries any trimmed list, while the direct-line branch appends to the caller's list
            // in place.
            void CheckQuadrant()
            {
                ThrowExceptionIfConnectionIsNotPossible(quadrantStart.Quadrant);

                if (quadrantStart.Quadrant == Quadrant.FirstQuadrant)
                {
                    var line = new Line(reversedInitial.Last().EndPoint, targetProfile.First().StartPoint);
                    reversedInitial.Add(PropertyCurveFactory.CreateTaggedCurve(Tag.NoTag, line));
                    return;
                }

                (reversedInitial, targetProfile) = CorrectWithHorizontalLineToLeft(reversedInitial, targetProfile);
            }
            CheckQuadrant();
            return (reversedInitial, targetProfile);
        }

        public (List<ICurve> reversedInitial, List<ICurve> targetProfile)
            ConnectRightSide(List<ICurve> reversedInitial, List<ICurve> targetProfile)
        {
            var end = targetProfile.Last().EndPoint;
            var firstStart = reversedInitial.First().StartPoint;
            if (end.IsEqual(firstStart))
            {
                return (reversedInitial, targetProfile);
            }

            var horizontal = new Line(end, firstStart);

            var quadrantEnd = horizontal.EndDerivative.Tangent.CreateQuadrant();

            void CheckQuadrant()
            {
                ThrowExceptionIfConnectionIsNotPossible(quadrantEnd.Quadrant);

                if (quadrantEnd.Quadrant == Quadrant.SecondQuadrant)
                {
                    var line = new Line(targetProfile.Last().EndPoint, reversedInitial.First().StartPoint);
                    // Prepended so the outline now begins at the profile end.
                    reversedInitial.Insert(0, PropertyCurveFactory.CreateTaggedCurve(Tag.NoTag, line));
                    return;
                }
                (reversedInitial, targetProfile) = CorrectWithHorizontalLineToRight(reversedInitial, targetProfile);
            }
            CheckQuadrant();
            return (reversedInitial, targetProfile);
        }

        private (List<ICurve> reversedInitial, List<ICurve> targetProfile) CorrectWithHorizontalLineToLeft(
            List<ICurve> reversedInitial,
            List<ICurve> targetProfile)
        {
            var first = targetProfile.First().StartPoint;
            // Horizontal segment at the profile start's height in the z = 0 plane; a start at (5,
            // 2) gives a segment to (-1000, 2), so only outline parts between those x values can
            // be hit.
            var lineStart = new Line(first, new Point(-1000, first.Y, 0));

            // Earliest hit along the outline: lowest curve index first, then the smallest
            // Parameter1 value within that curve.
            var intersection = GetIntersectionFromCurves(lineStart, reversedInitial)
                .OrderBy(x => x.index)
                .ThenBy(x => x.intersection.Parameter1.OrderBy(y => y).FirstOrDefault())
                .FirstOrDefault();

            // With no hits, FirstOrDefault yields the default tuple whose intersection is null,
            // and the outline is returned untouched.
            if (intersection.intersection != null)
            {
                var intersectionPoint = intersection.intersection.IntersectionPoints.First();
                var curves = reversedInitial.GetCurvesUntilPoint(intersection.index, intersectionPoint);
                // A connector is added only when the trimmed outline does not already end on the
                // profile start.
                if (!curves.Last().EndPoint.IsEqual(targetProfile.First().StartPoint))
                {
                    var connectionLine = new Line(curves.Last().EndPoint, targetProfile.First().StartPoint);
                    curves.Add(PropertyCurveFactory.CreateTaggedCurve(Tag.NoTag, connectionLine));
                }
                return (curves, targetProfile);
            }

            return (reversedInitial, targetProfile);
        }

        private (List<ICurve> reversedInitial, List<ICurve> targetProfile) CorrectWithHorizontalLineToRight(
            List<ICurve> reversedInitial,
            List<ICurve> targetProfile)
        {
            var last = targetProfile.Last().EndPoint;
            var lineEnd = new Line(last, new Point(1000, last.Y, 0));

            // Mirror of the left case: the hit latest along the outline, with the highest index
            // and then the largest Parameter1 value, wins, and its last intersection point is the
            // cut point.
            var intersection = GetIntersectionFromCurves(lineEnd, reversedInitial)
                .OrderByDescending(x => x.index)
                .ThenByDescending(x => x.intersection.Parameter1.OrderByDescending(y => y).FirstOrDefault())
                .FirstOrDefault();

            if (intersection.intersection != null)
            {
                var intersectionPoint = intersection.intersection.IntersectionPoints.Last();
                var curves = reversedInitial.GetCurvesFromPoint(intersection.index, intersectionPoint);

                if (!targetProfile.Last().EndPoint.IsEqual(curves.First().StartPoint))
                {
                    var connectionLine = new Line(targetProfile.Last().EndPoint, curves.First().StartPoint);
                    // Inserted at the front so the loop runs from the profile end through the
                    // connector into the kept curves.
                    curves.Insert(0, PropertyCurveFactory.CreateTaggedCurve(Tag.NoTag, connectionLine));
                }
                return (curves, targetProfile);
            }

            return (reversedInitial, targetProfile);
        }

        private IEnumerable<(Intersection intersection, int index)> GetIntersectionFromCurves(
            Line horizontal,
            List<ICurve> curves)
        {
            return curves
                .Select(x =>
                {
                    // Contacts count: the line may meet the outline just where two of its curves join.
                    Intersection intersection = new Intersection(x, horizontal, true);
                    // FindIndex returns the first curve equal to x, so duplicated curves all
                    // report the index of the first copy.
                    int index = curves.FindIndex(y => y.IsEqual(x));

                    return (intersection, index);
                })
                .Where(x => x.intersection.IntersectionPoints.Any());
        }

        private void ThrowExceptionIfConnectionIsNotPossible(
            Quadrant quadrant)
        {
            // Relies on the enum's ordering: any quadrant before FirstQuadrant or after
            // SecondQuadrant is rejected.
            if (quadrant < Quadrant.FirstQuadrant || quadrant > Quadrant.SecondQuadrant)
            {
                throw new ProgramGenerationException(ProgramGenerationError.CannotRough);
            }
        }

    }
}
