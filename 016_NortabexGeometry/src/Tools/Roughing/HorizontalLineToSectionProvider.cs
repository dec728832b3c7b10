/*
 * Collects, for one roughing section, the horizontal pieces met while walking the divided border
 * from the section start down to its end height. Counter-clockwise sections walk forward through
 * the curve list, clockwise ones backward. At each curve the walk looks for a piece that starts
 * (forward) or ends (backward) at the reached joint. Each piece found is removed from the border's
 * shared HorizontalLinesWithinBorder, so the call changes the section's border and a piece goes to
 * one section only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry2D;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry.Tools.Roughing
{
    public static class HorizontalLineToSectionProvider
    {
        private const double DistanceTolerance = 1e-8;

        public static SectionalHorizontalRoughingLines GetHorizontalRoughingLinesForSection(RoughingSection section)
        {
            SectionalHorizontalRoughingLines currentList = new SectionalHorizontalRoughingLines();
            // Only MaximumEndProfileRight walks counter-clockwise; every other type walks
            // clockwise.
            bool isClockWise = section.Type != RoughingSectionType.MaximumEndProfileRight;

            ICurve currentCurve = GetFirstCurve(section, isClockWise, section.DividedRoughingBorder.DividedRoughingBorderCurves);

            AddHorizontalLineAndRemove(GetFirstHorizontal(isClockWise, currentCurve, section), currentList);

            // The starting curve was checked before the loop; the do-while always steps at least
            // once past it and tests the end condition only after each step's piece is collected.
            do
            {
                currentCurve = GetNextCurve(section.DividedRoughingBorder.DividedRoughingBorderCurves, currentCurve, isClockWise);

                AddHorizontalLineAndRemove(GetHorizontalLineIfThere(isClockWise, currentCurve, section), currentList);
            }
            while (!CheckFinish(section, isClockWise, currentCurve));

            return currentList;

            void AddHorizontalLineAndRemove(ICurve2D horizontalLine, SectionalHorizontalRoughingLines list)
            {
                if (horizontalLine != null)
                {
                    list.Add(horizontalLine);
                    // The piece was found by flattening these same groups, so a group holding it
                    // exists.
                    RemoveHorizontalLine(horizontalLine);
                }
            }

            void RemoveHorizontalLine(ICurve2D curve)
            {
                section.DividedRoughingBorder
                    .HorizontalLinesWithinBorder
                    .First(x => x.Contains(curve))
                    .Remove(curve);
            }
        }

        private static ICurve2D GetFirstHorizontal(bool isClockWise, ICurve currentCurve, RoughingSection section)
        {
            return isClockWise == false ? GetLineCounterClockWise(currentCurve, section) : GetLineClockWise(currentCurve, section);
        }

        private static ICurve GetNextCurve(List<ICurve> curves, ICurve currentCurve, bool isClockWise)
        {
            return isClockWise == false ? curves.GetNextCircular(currentCurve) : curves.GetPreviousCircular(currentCurve);
        }

        private static ICurve2D GetHorizontalLineIfThere(bool isClockWise, ICurve currentCurve, RoughingSection section)
        {
            return isClockWise == false ? GetLineCounterClockWise(currentCurve, section) : GetLineClockWise(currentCurve, section);
        }

        private static bool CheckFinish(RoughingSection section, bool isClockWise, ICurve currentCurve)
        {
            return isClockWise == false
                ? IsSectionEndReachedCounterClockWise(section.End.Point, currentCurve)
                : IsSectionEndReachedClockWise(section.End.Point, currentCurve);
        }

        private static ICurve GetFirstCurve(RoughingSection section, bool isClockWise, List<ICurve> curves)
        {
            // The start curve is matched with a tighter 1e-10; First throws if no curve begins
            // (or, clockwise, ends) at the section start.
            return isClockWise == false
                ? curves.First(x => x.StartPoint.IsEqual(section.Start.Point, 1e-10))
                : curves.First(x => x.EndPoint.IsEqual(section.Start.Point, 1e-10));
        }

        private static ICurve2D GetLineClockWise(ICurve currentCurve, RoughingSection section)
        {
            // Only joints at or above the end height within 1e-8 can yield a piece. Example: end Y
            // = 5, joint Y = 4.999999995 gives -5e-9 > -1e-8, so the lookup runs.
            if (currentCurve.StartPoint.Y - section.End.Point.Y > -DistanceTolerance)
            {
                return section.DividedRoughingBorder
                    .HorizontalLinesWithinBorder
                    .Flatten()
                    .FirstOrDefault(x => currentCurve.StartPoint.IsEqual(x.EndPoint.ToPoint(), DistanceTolerance));
            }

            return null;
        }

        private static ICurve2D GetLineCounterClockWise(ICurve currentCurve, RoughingSection section)
        {
            if (currentCurve.EndPoint.Y - section.End.Point.Y > -DistanceTolerance)
            {
                return section.DividedRoughingBorder
                    .HorizontalLinesWithinBorder
                    .Flatten()
                    .FirstOrDefault(x => currentCurve.EndPoint.IsEqual(x.StartPoint.ToPoint(), DistanceTolerance));
            }

            return null;
        }

        private static bool IsSectionEndReachedCounterClockWise(IPoint endPoint, ICurve curve)
        {
            // Stops once the joint is at or below the end height within tolerance: end Y = 5 and
            // joint Y = 5.000000005 give 5e-9 < 1e-8, so this curve is the last one walked.
            return curve.EndPoint.Y - endPoint.Y < DistanceTolerance;
        }

        private static bool IsSectionEndReachedClockWise(IPoint endPoint, ICurve curve)
        {
            return curve.StartPoint.Y - endPoint.Y < DistanceTolerance;
        }
    }
}
