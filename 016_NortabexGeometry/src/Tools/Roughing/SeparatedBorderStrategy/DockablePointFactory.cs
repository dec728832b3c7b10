/*
 * Turns roughing-profile extrema into dockable points by looking at the border curves that meet at
 * each extremum. Only start-profile minima and end-profile maxima are kept. For each one, the
 * curve ending at the point and the curve starting there are classified by the quadrant
 * CreateQuadrant reports. Minima and maxima accept different quadrant sets, and which of the two
 * curves lies along the X axis decides whether the point docks on the left side, the right side or
 * both. Extrema that fail any check yield null and are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry2D.Tools.Profiling;

namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    public class DockablePointFactory
    {
        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the filter reads (start and minimum) or (end
        /// and maximum). Nulls from CreatePoint are removed, so the result can be shorter than the
        /// filtered extrema.
        /// </summary>
        public static List<DockablePoint> Create(List<SpecialRoughingProfilePoint> extrema,
            List<ICurve> border)
        {
            return extrema.Where(x => x.TypeOfProfile == TypeOfRoughingProfile.StartProfile && x.Type == TypeOfSpecialRoughingProfilePoint.Minimum ||
                                      x.TypeOfProfile == TypeOfRoughingProfile.EndProfile && x.Type == TypeOfSpecialRoughingProfilePoint.Maximum)
                .ToList()
                .Select(x => CreatePoint(x, border))
                .Where(x => x != null).ToList();
        }

        public static DockablePoint CreatePoint(SpecialRoughingProfilePoint specialRoughingProfilePoint,
            List<ICurve> border)
        {
            List<ICurve> surroundingCurves = DockablePointFactoryHelper.GetSurroundingCurves(specialRoughingProfilePoint.Point, border);

            // Only one or two curves around the point are accepted; zero curves or more than two
            // give no dockable point.
            if (surroundingCurves.Count > 2 || surroundingCurves.Count < 1)
            {
                return null;
            }

            // Any profile type other than StartProfile takes the maximum branch; Create only
            // passes StartProfile or EndProfile here.
            return specialRoughingProfilePoint.TypeOfProfile == TypeOfRoughingProfile.StartProfile
                ? CreatePointMinimum(specialRoughingProfilePoint, surroundingCurves)
                : CreatePointMaximum(specialRoughingProfilePoint, surroundingCurves);
        }

        public static DockablePoint CreatePointMinimum(SpecialRoughingProfilePoint specialRoughingProfilePoint,
            List<ICurve> surroundingCurves)
        {
            ICurve firstSurroundingCurve = surroundingCurves.FirstOrDefault(x =>
                x.EndPoint.IsEqual(specialRoughingProfilePoint.Point, 1e-08));

            // Removing the incoming curve stops the start-point lookup below from picking the same
            // curve again. This mutates the list returned by GetSurroundingCurves.
            surroundingCurves.Remove(firstSurroundingCurve);

            QuadrantAndAngle quadrant1 = firstSurroundingCurve.CreateQuadrant();
            // The incoming curve must report XNegative, ThirdQuadrant or YNegative; any other
            // quadrant clears it, so the point is rejected below.
            if (quadrant1 != null &&
                quadrant1.Quadrant != Quadrant.XNegative &&
                quadrant1.Quadrant != Quadrant.ThirdQuadrant &&
                quadrant1.Quadrant != Quadrant.YNegative)
            {
                quadrant1 = null;
            }

            QuadrantAndAngle quadrantAndAngle2 =
                surroundingCurves.FirstOrDefault(x => x.StartPoint.IsEqual(specialRoughingProfilePoint.Point, 1e-10))
                    .CreateQuadrant();
            // The outgoing curve must report YPositive, SecondQuadrant or XNegative.
            if (quadrantAndAngle2 != null &&
                quadrantAndAngle2.Quadrant != Quadrant.YPositive &&
                quadrantAndAngle2.Quadrant != Quadrant.SecondQuadrant &&
                quadrantAndAngle2.Quadrant != Quadrant.XNegative)
            {
                quadrantAndAngle2 = null;
            }

            if (quadrant1 == null || quadrantAndAngle2 == null)
            {
                return null;
            }

            // If both curves run along XNegative, no side is left to dock. Otherwise an XNegative
            // incoming curve gives LeftSideMin and an XNegative outgoing curve gives RightSideMin.
            // For example, incoming ThirdQuadrant with outgoing XNegative yields RightSideMin, and
            // ThirdQuadrant with SecondQuadrant yields LeftAndRightMin.
            if (quadrant1.Quadrant == Quadrant.XNegative && quadrantAndAngle2.Quadrant == Quadrant.XNegative)
            {
                return null;
            }

            if (quadrant1.Quadrant == Quadrant.XNegative)
            {
                return new DockablePoint(specialRoughingProfilePoint.Point, DockableSide.LeftSideMin);
            }

            if (quadrantAndAngle2.Quadrant == Quadrant.XNegative)
            {
                return new DockablePoint(specialRoughingProfilePoint.Point, DockableSide.RightSideMin);
            }
            
            return new DockablePoint(specialRoughingProfilePoint.Point, DockableSide.LeftAndRightMin);
        }

        /// <summary>
        /// Mirrors CreatePointMinimum for end-profile maxima, using tolerance 1e-10 for both
        /// lookups. The incoming curve must be YPositive, FirstQuadrant or XPositive, and the
        /// outgoing curve XPositive, FourthQuadrant or YNegative.
        /// </summary>
        private static DockablePoint CreatePointMaximum(
            SpecialRoughingProfilePoint specialRoughingProfilePoint,
            List<ICurve> surroundingCurves)
        {
            ICurve firstSurroundingCurve = surroundingCurves.FirstOrDefault(x =>
                x.EndPoint.IsEqual(specialRoughingProfilePoint.Point, 1e-10));

            surroundingCurves.Remove(firstSurroundingCurve);

            QuadrantAndAngle quadrant1 = firstSurroundingCurve.CreateQuadrant();
            if (quadrant1 != null &&
                quadrant1.Quadrant != Quadrant.YPositive &&
                quadrant1.Quadrant != Quadrant.FirstQuadrant &&
                quadrant1.Quadrant != Quadrant.XPositive)
            {
                quadrant1 = null;
            }

            QuadrantAndAngle quadrantAndAngle2 =
                surroundingCurves.FirstOrDefault(x => x.StartPoint.IsEqual(specialRoughingProfilePoint.Point, 1e-10)).CreateQuadrant();
            
            if (quadrantAndAngle2 != null &&
                quadrantAndAngle2.Quadrant != Quadrant.XPositive &&
                quadrantAndAngle2.Quadrant != Quadrant.FourthQuadrant &&
                quadrantAndAngle2.Quadrant != Quadrant.YNegative)
            {
                quadrantAndAngle2 = null;
            }

            if (quadrant1 == null || quadrantAndAngle2 == null)
            {
                return null;
            }

            // Here an XPositive outgoing curve maps to LeftSideMax and an XPositive incoming curve
            // to RightSideMax. Since both being XPositive is rejected first, the order of the two
            // checks below does not change the result.
            if (quadrant1.Quadrant == Quadrant.XPositive && quadrantAndAngle2.Quadrant == Quadrant.XPositive)
            {
                return null;
            }

            if (quadrantAndAngle2.Quadrant == Quadrant.XPositive)
            {
                return new DockablePoint(specialRoughingProfilePoint.Point, DockableSide.LeftSideMax);
            }

            if (quadrant1.Quadrant == Quadrant.XPositive)
            {
                return new DockablePoint(specialRoughingProfilePoint.Point, DockableSide.RightSideMax);
            }
            return new DockablePoint(specialRoughingProfilePoint.Point, DockableSide.LeftAndRightMax);
        }
    }
}
