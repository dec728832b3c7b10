/*
 * Splits roughing borders into separated borders at their dockable points. Create turns each
 * border into dockable points from its left start and right end profiles, plus an initial
 * SeparatedBorder. CreateSeparatedBorder then processes the points one by one, and the left and
 * right creators add new separated borders to a shared list. Flags on each DockablePoint record
 * which sides are still pending and are cleared as each side is handled. The results of all
 * borders are flattened into one list, with null entries removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    public static class SeparatedBorderFactory
    {
        /// <summary>
        /// Any exception raised by Create surfaces here as a new plain Exception.
        /// </summary>
        public static List<SeparatedBorder> TryCreate(List<List<ICurve>> borders)
        {
            try
            {
                return Create(borders);
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }

        private static List<SeparatedBorder> Create(List<List<ICurve>> borders)
        {
            // A border without both left and right curves yields a null SeparatedBorder; it
            // survives into the flattened list and is dropped by the null filter.
            return borders
                .Select(GetExtremaAndCorrespondingBorder)
                .ToList()
                .Select(x => { return CreateSeparatedBorder(x.dockablePoints, x.border); })
                .Flatten()
                .ToList()
                .Where(x => x != null)
                .ToList();
        }

        private static (List<DockablePoint> dockablePoints, SeparatedBorder border) GetExtremaAndCorrespondingBorder(
            List<ICurve> border)
        {
            var sliceCurvesLeftToRight = RoughingSectionFactoryHelper.SortedStartCurves(border);

            var leftContourCurves = sliceCurvesLeftToRight.Item1;
            var rightContourCurves = sliceCurvesLeftToRight.Item2;

            // Dockable points need both a start and an end profile; otherwise no points and no
            // border are returned.
            if (leftContourCurves.Any() && rightContourCurves.Any())
            {
                var leftSpecialRoughingProfilePoints =
                    ProfileAnalyzeService.CreateSpecialRoughingProfilePoints(leftContourCurves,
                        TypeOfRoughingProfile.StartProfile);
                var rightSpecialRoughingProfilePoints =
                    ProfileAnalyzeService.CreateSpecialRoughingProfilePoints(rightContourCurves,
                        TypeOfRoughingProfile.EndProfile);
                // Left and right profile points end up in one list, left ones first, before the
                // dockable points are built.
                leftSpecialRoughingProfilePoints.AddRange(rightSpecialRoughingProfilePoints);

                return (dockablePoints: DockablePointFactory.Create(leftSpecialRoughingProfilePoints, border),
                    new SeparatedBorder(border, border));
            }

            return (dockablePoints: new List<DockablePoint>(), null);
        }

        private static List<SeparatedBorder> CreateSeparatedBorder(List<DockablePoint> dockablePoints,
            SeparatedBorder border)
        {
            var separatedBorders = new List<SeparatedBorder>() {border};
            // Points are processed in list order against the same list, so borders created for one
            // point can become candidates for later points.
            dockablePoints.ForEach(x => { ProcessPoint(x, separatedBorders); });
            return separatedBorders;
        }


        private static (ICurve firstCurve, SeparatedBorder next) FindActiveCurves(List<SeparatedBorder> candidates,
            DockablePoint dockablePoint, DockableSide side)
        {
            // Takes the first candidate for which both curves are found. With no such candidate
            // the default tuple has null curves, and the creators then do nothing.
            var mergedCurves = candidates
                .Select(x => GetCurvesForSeparatedBorder(x, dockablePoint, side))
                .FirstOrDefault(x => x.firstCurve != null && x.secondCurve != null);
            return (mergedCurves.firstCurve, mergedCurves.candidate);
        }

        private static (ICurve firstCurve, ICurve secondCurve, SeparatedBorder candidate) GetCurvesForSeparatedBorder(
            SeparatedBorder separatedBorder, DockablePoint dockablePoint, DockableSide side)
        {
            var twoMergedCurves =
                DockablePointFactoryHelper.TryToGetCorrectCurvesWithinBorder(side, dockablePoint.Point, separatedBorder);
            return (twoMergedCurves.Item1, twoMergedCurves.Item2, separatedBorder);
        }

        private static void ProcessPoint(DockablePoint dockablePoint, List<SeparatedBorder> separatedBorders)
        {
            // Points whose sides are all processed are skipped.
            if (dockablePoint.AreAllSideProcessed())
            {
                return;
            }


            if (dockablePoint.SidesToProcess.HasFlag(DockableSide.LeftSideMax) ||
                dockablePoint.SidesToProcess.HasFlag(DockableSide.LeftSideMin))
            {
                ProcessLeft();
            }

            if (dockablePoint.SidesToProcess.HasFlag(DockableSide.RightSideMax) ||
                dockablePoint.SidesToProcess.HasFlag(DockableSide.RightSideMin))
            {
                ProcessRight();
            }


            void ProcessLeft()
            {
                var activeBorders = FindActiveBorders(dockablePoint.Point, separatedBorders);
                // The mask keeps only the pending left, max and min bits, which select the curves
                // to look for.
                var limits = dockablePoint.SidesToProcess & (DockableSide.Left | DockableSide.Max | DockableSide.Min);
                var (firstCurve, activeSeparatedBorder) = FindActiveCurves(activeBorders, dockablePoint, limits);

                CreateBorderLeft(dockablePoint, separatedBorders, firstCurve, activeSeparatedBorder);
            }

            void ProcessRight()
            {
                // Active borders are searched again because ProcessLeft may already have added
                // borders at this point.
                var activeBorders = FindActiveBorders(dockablePoint.Point, separatedBorders);
                var limits = dockablePoint.SidesToProcess & (DockableSide.Right | DockableSide.Max | DockableSide.Min);
                var (firstCurve, activeSeparatedBorder) = FindActiveCurves(activeBorders, dockablePoint, limits);

                CreateBorderRight(dockablePoint, separatedBorders, firstCurve, activeSeparatedBorder);
            }
        }

        private static void CreateBorderRight(DockablePoint dockablePoint, List<SeparatedBorder> separatedBorders,
            ICurve firstCurve, SeparatedBorder activeSeparatedBorder)
        {
            // With no matching curve the point's flags stay set.
            if (firstCurve == null) return;
            if (dockablePoint.SidesToProcess.HasFlag(DockableSide.RightSideMax))
            {
                new SeparatedBorderCreatorRight().Create(firstCurve, activeSeparatedBorder, separatedBorders);
                // Whether the RightSideMin branch below still runs depends on whether the Right
                // value covers RightSideMin's bits.
                dockablePoint.SidesToProcess = ClearFlagLocal(dockablePoint.SidesToProcess, DockableSide.Right);
            }

            if (dockablePoint.SidesToProcess.HasFlag(DockableSide.RightSideMin))
            {
                new SeparatedBorderCreatorRight().Create(firstCurve, activeSeparatedBorder, separatedBorders);
                dockablePoint.SidesToProcess = ClearFlagLocal(dockablePoint.SidesToProcess, DockableSide.Right);
            }
        }

        private static void CreateBorderLeft(DockablePoint dockablePoint, List<SeparatedBorder> separatedBorders,
            ICurve firstCurve, SeparatedBorder activeSeparatedBorder)
        {
            if (firstCurve == null) return;
            if (dockablePoint.SidesToProcess.HasFlag(DockableSide.LeftSideMax))
            {
                new SeparatedBorderCreatorLeft().Create(firstCurve, activeSeparatedBorder, separatedBorders);
                dockablePoint.SidesToProcess = ClearFlagLocal(dockablePoint.SidesToProcess, DockableSide.Left);
            }

            if (dockablePoint.SidesToProcess.HasFlag(DockableSide.LeftSideMin))
            {
                new SeparatedBorderCreatorLeft().Create(firstCurve, activeSeparatedBorder, separatedBorders);
                dockablePoint.SidesToProcess = ClearFlagLocal(dockablePoint.SidesToProcess, DockableSide.Left);
            }
        }

        private static DockableSide ClearFlagLocal(DockableSide current, DockableSide flagToClear)
        {
            // Example: with current = Left | Max and flagToClear = Left, the result is Max.
            return current & ~flagToClear;
        }


        private static List<SeparatedBorder> FindActiveBorders(IPoint point, List<SeparatedBorder> separatedBorders)
        {
            return separatedBorders
                .Where(x => x.Curves.Any(y => IsPointOnCurves(y, point)))
                .ToList();
        }

        private static bool IsPointOnCurves(ICurve curve, IPoint point)
        {
            // Only curve endpoints within 1e-08 count; a point inside a curve does not match.
            return curve.StartPoint.IsEqual(point, 1e-08) ||
                   curve.EndPoint.IsEqual(point, 1e-08);
        }
    }
}
