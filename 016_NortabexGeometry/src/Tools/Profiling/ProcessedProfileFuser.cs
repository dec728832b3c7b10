/*
 * Closes gaps between consecutive processable curves by splicing in curves taken from two
 * processed profiles, a primary and a secondary one. Fuse stores both profiles in properties that
 * the private helpers read. The helpers therefore work only after Fuse has set them. A connection
 * is sought along the primary profile, then along the secondary. If neither spans the gap, both
 * profiles are cut at their first intersection and the pieces are joined.
 */
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class ProcessedProfileFuser
    {
        /// <summary>
        /// Overwritten by each Fuse call and read by all helpers.
        /// </summary>
        private List<ICurve> PrimaryProcessedProfile { get; set; }
        private List<ICurve> SecondaryProcessedProfile { get; set; }

        /// <summary>
        /// The processable parts list is changed in place, and that same instance is returned.
        /// </summary>
        public List<ICurve> Fuse(List<ICurve> primaryProcessed, List<ICurve> secondaryProcessed, List<ICurve> processableParts)
        {
            PrimaryProcessedProfile = primaryProcessed;
            SecondaryProcessedProfile = secondaryProcessed;

            // Count is read again on each pass, because insertions make the list longer.
            for (int ii = 0; ii < processableParts.Count - 1; ii++)
            {
                if (processableParts[ii].EndPoint.Distance(processableParts[ii + 1].StartPoint) >
                    0.000001)
                {
                    var connection = GetConnection(processableParts[ii].EndPoint, processableParts[ii + 1].StartPoint);
                    processableParts.InsertRange(ii + 1, connection);
                    // Skips past the inserted curves. With a gap after part 2 and three connecting
                    // curves, ii becomes 5, and the increment moves it to 6, the part that
                    // followed part 2. An empty connection inserts nothing and leaves the gap
                    // open.
                    ii += connection.Count;
                }
            }

            return processableParts;
        }


        /// <summary>
        /// Primary takes precedence: when both profiles give curves between the points, the
        /// secondary result is dropped.
        /// </summary>
        private List<ICurve> GetConnection(IPoint endPoint, IPoint startPoint)
        {
            var primaryConnection = PrimaryProcessedProfile.GetCurvesBetween(endPoint.ToPoint2D(), startPoint.ToPoint2D());
            var secondaryConnection = SecondaryProcessedProfile.GetCurvesBetween(endPoint.ToPoint2D(), startPoint.ToPoint2D());

            if (primaryConnection.Count == 0 && secondaryConnection.Count == 0)
                return GetConnectionBetweenPrimaryAndSecondary(endPoint, startPoint);

            if (primaryConnection.Count == 0)
                return secondaryConnection;

            return primaryConnection;
        }

        private List<ICurve> GetConnectionBetweenPrimaryAndSecondary(IPoint endPoint, IPoint startPoint)
        {
            var primaryIndexOfEndPoint = PrimaryProcessedProfile.GetIndexOfPointContainingCurves(endPoint);
            var primaryIndexOfStartPoint = PrimaryProcessedProfile.GetIndexOfPointContainingCurves(startPoint);
            var secondaryIndexOfEndPoint = SecondaryProcessedProfile.GetIndexOfPointContainingCurves(endPoint);
            var secondaryIndexOfStartPoint = SecondaryProcessedProfile.GetIndexOfPointContainingCurves(startPoint);

            // Bridging needs each point to be found on at least one profile; otherwise the gap
            // gets no connection.
            if ((primaryIndexOfEndPoint.Count == 0 && secondaryIndexOfEndPoint.Count == 0) ||
                (primaryIndexOfStartPoint.Count == 0 && secondaryIndexOfStartPoint.Count == 0))
                return new List<ICurve>();

            var (primaryCurves, secondaryCurves) = GetPrimaryAndSecondaryCurveCurvesForConnection(primaryIndexOfEndPoint, primaryIndexOfStartPoint, secondaryIndexOfEndPoint, secondaryIndexOfStartPoint);

            var intersectionPoint = GetFirstIntersectionBetweenCurves(primaryCurves, secondaryCurves)?.ToPoint2D();

            if (intersectionPoint == null)
                return new List<ICurve>();

            return GetSortedConnectionCurvesFromIntersectingPointToEndAndStartPoint(primaryIndexOfEndPoint, primaryCurves, secondaryIndexOfEndPoint, secondaryCurves, intersectionPoint);
        }

        private List<ICurve> GetSortedConnectionCurvesFromIntersectingPointToEndAndStartPoint(List<int> primaryIndexOfEndPoint,
            List<ICurve> primaryCurves, List<int> secondaryIndexOfEndPoint, List<ICurve> secondaryCurves,
            IPoint2D intersectionPoint)
        {
            // Each profile is trimmed at the intersection. One whose end-point list is non-empty
            // keeps its part from its first curve up to the intersection. The other keeps its part
            // from the intersection to its last curve.
            var combinedStartPoints = primaryCurves
                .GetCurvesBetween(
                    primaryIndexOfEndPoint.Count > 0 ? primaryCurves.First().StartPoint.ToPoint2D() : intersectionPoint,
                    primaryIndexOfEndPoint.Count > 0 ? intersectionPoint : primaryCurves.Last().EndPoint.ToPoint2D());

            combinedStartPoints.AddRange(secondaryCurves
                .GetCurvesBetween(
                    secondaryIndexOfEndPoint.Count > 0 ? secondaryCurves.First().StartPoint.ToPoint2D() : intersectionPoint,
                    secondaryIndexOfEndPoint.Count > 0 ? intersectionPoint : secondaryCurves.Last().EndPoint.ToPoint2D()));

            // Sorting as an open contour orders the pieces from both profiles into one chain.
            return new SortCurves(combinedStartPoints, TypeOfContour.Open).SortedCurves;
        }

        private IPoint GetFirstIntersectionBetweenCurves(List<ICurve> primaryCurves, List<ICurve> secondaryCurves)
        {
            // Primary curves are tried in order, so the first primary curve that meets any
            // secondary curve decides the result. The result is null when none meet.
            foreach (var curve in primaryCurves)
            {
                var intersections = curve.Intersect(secondaryCurves).ToList();
                if (intersections.Count > 0)
                    return intersections.First().Point;
            }

            return null;
        }

        private (List<ICurve> primaryCurves, List<ICurve> secondaryCurves) GetPrimaryAndSecondaryCurveCurvesForConnection(List<int> primaryIndexOfEndPoint, List<int> primaryIndexOfStartPoint, List<int> secondaryIndexOfEndPoint, List<int> secondaryIndexOfStartPoint)
        {
            // If the end point was found on the primary profile, the tail from its last matching
            // curve is used. For example, with 10 curves and indices [3, 4], this is GetRange(4,
            // 6), curves 4 to 9. Otherwise the head is taken with a count equal to the start
            // point's last index, so that curve is excluded. The secondary profile follows the
            // same rule.
            var primaryCurves = primaryIndexOfEndPoint.Count > 0
                ? PrimaryProcessedProfile.GetRange(primaryIndexOfEndPoint.Last(),
                    PrimaryProcessedProfile.Count - primaryIndexOfEndPoint.Last())
                : PrimaryProcessedProfile.GetRange(0, primaryIndexOfStartPoint.Last());

            var secondaryCurves = secondaryIndexOfEndPoint.Count > 0
                ? SecondaryProcessedProfile.GetRange(secondaryIndexOfEndPoint.Last(),
                    SecondaryProcessedProfile.Count - secondaryIndexOfEndPoint.Last())
                : SecondaryProcessedProfile.GetRange(0, secondaryIndexOfStartPoint.Last());
            return (primaryCurves, secondaryCurves);
        }
    }
}
