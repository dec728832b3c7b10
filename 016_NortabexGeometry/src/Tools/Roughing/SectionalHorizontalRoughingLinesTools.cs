/*
 * Links each roughing section to a divided roughing border that contains both of its end points.
 * Only borders holding at least one horizontal line are considered. The first matching border is
 * taken, and sections with no match are removed from the result.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Core.Classes;

namespace Nortabex.Geometry.Tools.Roughing
{
    public static class SectionalHorizontalRoughingLinesTools
    { 
        /// <summary>
        /// Sets DividedRoughingBorder on every section in the passed list, including unmatched ones
        /// set to null. It then returns a new list without the unmatched sections.
        /// </summary>
        public static List<RoughingSection> GetDividedRoughingBorderForSection(List<RoughingSection> sections, List<DividedRoughingBorder> dividedRoughingBorders)
        {
            sections.ForEach(section => section.DividedRoughingBorder = GetDividedRoughingBorderForSection(section, dividedRoughingBorders));
            sections = sections.Where(x => x.DividedRoughingBorder != null).ToList();
          return sections;


        }

        private static DividedRoughingBorder GetDividedRoughingBorderForSection(RoughingSection section, List<DividedRoughingBorder> dividedRoughingBorders)
        {
            // Returns null when no border qualifies; order in dividedRoughingBorders decides ties.
            return dividedRoughingBorders.Where(x => x.HorizontalLinesWithinBorder.Any(y => y.Any()))
                .ToList().Where(x =>
                {
                    var allPoints = GetAllPoints(x);
                    return allPoints.Contains(section.Start.Point, new PointEqualityComparer())
                           && allPoints.Contains(section.End.Point, new PointEqualityComparer());
                })
                .FirstOrDefault();
        }

        /// <summary>
        /// All start points come first, then all end points; shared vertices appear twice, which
        /// does not affect the Contains checks.
        /// </summary>
        internal static List<IPoint> GetAllPoints(DividedRoughingBorder dividedRoughingBorder)
        {
            var dividedRoughingBorderPoints = dividedRoughingBorder.DividedRoughingBorderCurves.Select(x => x.StartPoint).ToList();
            var endPoints = dividedRoughingBorder.DividedRoughingBorderCurves.Select(x => x.EndPoint);
            dividedRoughingBorderPoints.AddRange(endPoints);
            return dividedRoughingBorderPoints;
        }
    }
}
