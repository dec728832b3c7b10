/*
 * Collects the curves of a divided closed border that lie between two points, going the shorter
 * way around. Each point's record in curveData gives the index of the curve it touches and whether
 * the point is that curve's start. The two indices are ordered, and a span over half the border is
 * walked the other way through negative indices. The result is reversed if it does not begin at
 * startPnt.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Roughing
{
    [ExcludedFromCodeAnalysis]
    public static class BorderElementsProvider
    {
        public static List<ICurve> GetBorderElementsBetween(List<ICurve> dividedPurgeBorder, SortedCurveDataSets curveData, IPoint startPnt,
            IPoint endPoint)
        {
            var borderWalkSection = new List<ICurve>();

            var distanceToVirtualPointStart = CurveDataSet.GetDistanceToVirtualPoint(startPnt);
            // Candidates are narrowed by their stored distance to the virtual point, then matched
            // on position within 1e-08; a point without a matching record yields an empty list.
            var startCurveDataSet =
                curveData.SortedSets.Where(o => o.DistanceToVirtualPoint - distanceToVirtualPointStart < 1e-08)
                    .FirstOrDefault(o => o.Point.Distance(startPnt) < 1e-08);
            if (startCurveDataSet == null)
                return new List<ICurve>();

            var distanceToVirtualPointEnd = CurveDataSet.GetDistanceToVirtualPoint(endPoint);
            var endCurveDataSet =
                curveData.SortedSets.Where(o => o.DistanceToVirtualPoint - distanceToVirtualPointEnd < 1e-08)
                    .FirstOrDefault(o => o.Point.Distance(endPoint) < 1e-08);
            if (endCurveDataSet == null)
                return new List<ICurve>();
           
            var startIndex = startCurveDataSet.IndexInList;
            var startDirection = startCurveDataSet.IsStart;

            var endIndex = endCurveDataSet.IndexInList;
            var endDirection = endCurveDataSet.IsStart;

            if (startIndex < 0 || endIndex < 0)
                return borderWalkSection;

            // Puts the lower index first, and on a single curve puts its start end first; if both
            // points sit on the same end of one curve, neither branch below runs and the result is
            // empty.
            if (startIndex == endIndex && !startDirection && endDirection || startIndex > endIndex)
            {
                var temp = startDirection;
                startDirection = endDirection;
                endDirection = temp;

                var tempIndex = startIndex;
                startIndex = endIndex;
                endIndex = tempIndex;
            }
               
            if (startIndex == endIndex && startDirection && !endDirection || startIndex < endIndex)
            {
                // Example with 10 curves, start 1 and end 8: 7 > 5, so the walk runs from -2 to 1,
                // covering curves 8, 9, 0 and 1, and the end flags swap along with the indices.
                if (endIndex - startIndex > dividedPurgeBorder.Count/2)
                {
                    var startIndexTemp = startIndex;
                    startIndex = -(dividedPurgeBorder.Count - endIndex);
                    endIndex = startIndexTemp;

                    var startDirectionTemp = startDirection;
                    startDirection = endDirection;
                    endDirection = startDirectionTemp;
                }

                // A curve is kept only if it lies between the points: the first curve is skipped
                // when the point is its end, and the last curve is skipped when the point is its
                // start.
                if (!startDirection)
                    startIndex++;
                if (endDirection)
                    endIndex--;
                while (startIndex <= endIndex)
                {
                    // Adding Count before the modulo maps the negative indices of a wrapped walk
                    // into range.
                    borderWalkSection.Add(dividedPurgeBorder[(dividedPurgeBorder.Count + startIndex) % dividedPurgeBorder.Count]);
                    startIndex++;
                }
            }

            if (borderWalkSection.Any())
            {
                if (startPnt.Distance(borderWalkSection.First().StartPoint) > 1e-06)
                {
                    borderWalkSection = MiscTools.ReverseList(borderWalkSection);
                }
            }

            return borderWalkSection;
        }
    }
}
