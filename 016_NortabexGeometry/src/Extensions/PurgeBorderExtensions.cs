/*
 * Selects the curves of a divided purge border that lie between two points, treating the curve
 * list as a closed loop. Each overload first finds, for each point, the index of the curve it
 * touches and whether it sits at that curve's start or end. One overload does this by matching
 * distance-to-virtual-point values in sorted data sets; the other scans curve endpoints within a
 * tolerance. Both then order the pair and take the shorter way around the loop. They drop curves
 * that only touch a point at their far end, collect indices modulo the curve count, and reverse
 * the result when the order was flipped. A point that cannot be located yields an empty list.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Purge;

using System.Collections.Generic;
using System.Linq;

using Nortabex.Annotations;

namespace Nortabex.Geometry.Extensions
{
    [ExcludedFromCodeAnalysis]
    public static class PurgeBorderExtensions
    {
        #region internal

        /// <summary>
        /// Locates each point by comparing its distance-to-virtual-point with every sorted set
        /// within 1e-08, then uses that set's IndexInList and IsStart as the curve index and
        /// endpoint flag.
        /// </summary>
        public static List<IContourCurve> GetBorderElementsBetween(this DividedPurgeBorder dividedPurgeBorder, SortedCurveDataSets curveData, IPoint startPnt, IPoint endPoint)
        {
            var suitableBorderelements = new List<IContourCurve>();

            var distanceToVirtualPointStart = CurveDataSet.GetDistanceToVirtualPoint(startPnt);
            // FirstOrDefault takes the first set in sorted order within tolerance, so if two sets
            // share a distance value the earlier one wins.
            CurveDataSet csStart = curveData.SortedSets.FirstOrDefault(cd => Math.Abs(cd.DistanceToVirtualPoint - distanceToVirtualPointStart) < 1e-08);

            if (csStart == null)
                return new List<IContourCurve>();

            var distanceToVirtualPointEnd = CurveDataSet.GetDistanceToVirtualPoint(endPoint);
            CurveDataSet csEnd = curveData.SortedSets.FirstOrDefault(cd => Math.Abs(cd.DistanceToVirtualPoint - distanceToVirtualPointEnd) < 1e-08);

            if (csEnd == null)
                return new List<IContourCurve>();

            int indexStart = csStart.IndexInList;
            bool isStartCsStart = csStart.IsStart;
            int indexEnd = csEnd.IndexInList;
            bool isStartCsEnd = csEnd.IsStart;

            // A negative IndexInList on either set skips all selection and returns the empty list.
            if (indexStart >= 0 && indexEnd >= 0)
            {
                bool needInvert = false;

                // Normalizes so indexStart is not after indexEnd; for example, indices 5 and 2
                // become 2 and 5. On the same curve, a start point lying at the curve's end with
                // the end point at its start is also swapped; needInvert records the flip.
                if (((indexStart == indexEnd) && (isStartCsEnd && !isStartCsStart)) || (indexStart > indexEnd))
                // wrong position -> swap use the description for (indexStart < indexEnd)
                {
                    bool isStartCsStart_Temp = isStartCsStart;
                    isStartCsStart = isStartCsEnd;
                    isStartCsEnd = isStartCsStart_Temp;
                    int indexStart_Temp = indexStart;
                    indexStart = indexEnd;
                    indexEnd = indexStart_Temp;
                    needInvert = true;
                }

                // Equal indices with both flags equal match neither condition, so that case
                // returns an empty list.
                if (((indexStart == indexEnd) && (isStartCsStart && !isStartCsEnd)) || (indexStart < indexEnd))
                // right position
                {
                    // Comparing against Count / 2.0 keeps odd counts exact: with 10 curves, start
                    // 1 and end 8 give span 7 > 5. Then indexStart = -(10 - 8) = -2 and indexEnd =
                    // 1, so the loop visits 8, 9, 0, 1 instead of 1..8, and the endpoint flags
                    // swap with the indices.
                    if ((indexEnd - indexStart) > dividedPurgeBorder.DividedPurgingBorderCurves.Count / 2.0)
                    // go other way, rest of the profile is not wanted
                    {
                        int indexStart_Temp = indexStart;
                        indexStart = -(dividedPurgeBorder.DividedPurgingBorderCurves.Count - indexEnd);
                        indexEnd = indexStart_Temp;
                        bool isStartCsStart_Temp = isStartCsStart;
                        isStartCsStart = isStartCsEnd;
                        isStartCsEnd = isStartCsStart_Temp;
                        needInvert = true;
                    }
                    // A point at a curve's end means that curve lies before the range, so it is
                    // skipped. A point at a curve's start means that curve lies past the range
                    // end. For example, start at the end of curve 2 and end at the start of curve
                    // 5 collect curves 3 and 4.
                    if (isStartCsStart == false)
                    {
                        indexStart++;
                    }
                    if (isStartCsEnd == true)
                    {
                        indexEnd--;
                    }

                    for (int i = indexStart; i <= indexEnd; i++)
                    {
                        // Adding Count before the modulo maps the negative indices of the
                        // wrap-around case back into range, e.g. -2 with 10 curves becomes 8.
                        suitableBorderelements.Add(dividedPurgeBorder.DividedPurgingBorderCurves[(dividedPurgeBorder.DividedPurgingBorderCurves.Count + i) % dividedPurgeBorder.DividedPurgingBorderCurves.Count]);
                    }
                }

                if (needInvert)
                {
                    // Reverses the collected curves whenever either swap above changed the
                    // traversal order.
                    suitableBorderelements = suitableBorderelements.ReverseList();
                }
            }
            return suitableBorderelements;
        }

        /// <summary>
        /// Needs no precomputed data. It scans the curves in order and tests each curve's start and
        /// end against both points within 1e-07. Later matches overwrite earlier ones until both
        /// points have a match, at which point the scan stops.
        /// </summary>
        public static List<IContourCurve> GetBorderElementsBetween(this DividedPurgeBorder dividedPurgeBorder, IPoint startPnt, IPoint endPnt)
        {
            var suitableBorderelements = new List<IContourCurve>();

            int indexStart = -1;
            int indexEnd = -1;
            bool isStartStart = true;
            bool isStartEnd = true;

            double tolerance = 1e-07;

            for (int i = 0; i < dividedPurgeBorder.DividedPurgingBorderCurves.Count; i++)
            {
                if (dividedPurgeBorder.DividedPurgingBorderCurves[i].StartPoint.Distance(startPnt) < tolerance)
                {
                    isStartStart = true;
                    indexStart = i;
                }
                if (dividedPurgeBorder.DividedPurgingBorderCurves[i].EndPoint.Distance(startPnt) < tolerance)
                {
                    isStartStart = false;
                    indexStart = i;
                }
                if (dividedPurgeBorder.DividedPurgingBorderCurves[i].StartPoint.Distance(endPnt) < tolerance)
                {
                    isStartEnd = true;
                    indexEnd = i;
                }
                if (dividedPurgeBorder.DividedPurgingBorderCurves[i].EndPoint.Distance(endPnt) < tolerance)
                {
                    isStartEnd = false;
                    indexEnd = i;
                }

                // Stopping here means a point on a joint between curves keeps whichever curve
                // matched when the other point was found.
                if (indexStart >= 0 && indexEnd >= 0)
                {
                    break;
                }
            }

            // From here the selection follows the same steps as the overload using sorted data
            // sets.
            if (indexStart >= 0 && indexEnd >= 0)
            {
                bool needInvert = false;

                if (((indexStart == indexEnd) && (isStartEnd && !isStartStart)) || (indexStart > indexEnd))
                // wrong position -> swap use the description for (indexStart < indexEnd)
                {
                    bool isStartStart_Temp = isStartStart;
                    isStartStart = isStartEnd;
                    isStartEnd = isStartStart_Temp;
                    int indexStart_Temp = indexStart;
                    indexStart = indexEnd;
                    indexEnd = indexStart_Temp;
                    needInvert = true;
                }

                if (((indexStart == indexEnd) && (isStartStart && !isStartEnd)) || (indexStart < indexEnd))
                // right position
                {
                    if ((indexEnd - indexStart) > dividedPurgeBorder.DividedPurgingBorderCurves.Count / 2.0)
                    // go other way, rest of the profile is not wanted
                    {
                        int indexStart_Temp = indexStart;
                        indexStart = -(dividedPurgeBorder.DividedPurgingBorderCurves.Count - indexEnd);
                        indexEnd = indexStart_Temp;
                        bool isStartStart_Temp = isStartStart;
                        isStartStart = isStartEnd;
                        isStartEnd = isStartStart_Temp;
                        needInvert = true;
                    }
                    if (isStartStart == false)
                    {
                        indexStart++;
                    }
                    if (isStartEnd == true)
                    {
                        indexEnd--;
                    }

                    // The loop does not run when trimming leaves indexStart past indexEnd. For
                    // example, a start at the end of curve 2 and an end at the start of curve 3
                    // give 3 and 2, so the result is empty.
                    for (int i = indexStart; i <= indexEnd; i++)
                    {
                        suitableBorderelements.Add(dividedPurgeBorder.DividedPurgingBorderCurves[(dividedPurgeBorder.DividedPurgingBorderCurves.Count + i) % dividedPurgeBorder.DividedPurgingBorderCurves.Count]);
                    }
                }

                if (needInvert)
                {
                    suitableBorderelements = suitableBorderelements.ReverseList();
                }
            }
            return suitableBorderelements;
        }

        #endregion internal
    }
}
