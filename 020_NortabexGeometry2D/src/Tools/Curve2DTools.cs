/*
 * Works on chains of curves. IsClosed checks that each curve ends where the next one starts,
 * wrapping from last to first. The trimming method cuts each horizontal line into the pieces that
 * lie inside a contour. For each line it gets the crossings with the contour and their entry/exit
 * flags from IntersectionParameterBuilder, sorts them by X, and turns each neighbouring
 * entry-then-exit pair into a Line2D. Lines are processed in parallel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Tools
{
    public static class Curve2DTools
    {
        public static bool IsClosed(IReadOnlyList<ICurve2D> curves)
        {
            // Uses 1e-12; an empty list counts as closed, and a single curve must end at its own
            // start.
            return !curves.Where((x, i) => !x.EndPoint.IsEqual(curves[(i + 1) % curves.Count].StartPoint, 1e-12)).Any();
        }

        /// <summary>
        /// Trims parallel horizontal lines within a border and returns the line pieces inside the border for each line.
        /// </summary>
        public static List<List<ICurve2D>> TrimHorizontalLinesWithinBorder(List<ICurve2D> horizontalLines,
            List<ICurve2D> curves)
        {
            return TrimHorizontalLinesWithinBorder(horizontalLines, curves, Geometry2DTools.GetIntersections);
        }


        public static List<List<ICurve2D>> TrimHorizontalLinesWithinBorder(List<ICurve2D> horizontalLines,
            List<ICurve2D> curves,
            System.Func<ICurve2D, double, ICurve2D, List<IntersectionParameter>> getIntersectionFunction)
        {
            List<List<ICurve2D>> horizontalLinesWithinBorder = new List<List<ICurve2D>>();
            // One inner list per line is created up front, so each parallel iteration writes only
            // to the list at its own index and the outer list never grows during the loop.
            horizontalLines.ForEach(x => horizontalLinesWithinBorder.Add(new List<ICurve2D>()));

            var intersectionParameterBuilder = new IntersectionParameterBuilder(getIntersectionFunction, 1e-10);

            Parallel.For(0, horizontalLines.Count, index =>
            {
                var intersections = GetOrderedIntersections(horizontalLines[index]);
                for (int startIndex = 0; startIndex < intersections.Count; startIndex++)
                    AddInnerLine(intersections, startIndex, index);
            });
            return horizontalLinesWithinBorder;

            List<(IPoint2D point, EntryExit entryExit)> GetOrderedIntersections(ICurve2D horizontalLine)
            {
                return intersectionParameterBuilder
                    .GetParametersForCurveIntersectionsWithContour(horizontalLine, curves)
                    .OrderBy(x => x.Parameter).ToList()
                    .Select(parameter => (horizontalLine.Point(parameter.Parameter), parameter.EntryExit))
                    .OrderBy(item => item.Item1.X).ToList();
            }

            void AddInnerLine(List<(IPoint2D point, EntryExit entryExit)> intersections, int startIndex, int index)
            {
                if (startIndex < intersections.Count - 1)
                {
                    // Given the guard above, endIndex is always startIndex + 1, so each crossing
                    // is paired only with the next one.
                    var endIndex = startIndex + 1 < intersections.Count ? startIndex + 1 : intersections.Count - 1;

                    // Pieces of 1e-7 or shorter are skipped. E.g. crossings at X 1 entry, 3 exit,
                    // 5 entry and 8 exit give pieces 1–3 and 5–8, while 3–5 is exit-then-entry and
                    // is dropped.
                    if (intersections[startIndex].point.Distance(intersections[endIndex].point) > 1e-7)
                        if (intersections[startIndex].entryExit == EntryExit.Entry
                            && intersections[endIndex].entryExit == EntryExit.Exit)
                            horizontalLinesWithinBorder[index].Add(new Line2D(
                                intersections[startIndex].point, intersections[endIndex].point));
                }
            }
        }
    }
}
