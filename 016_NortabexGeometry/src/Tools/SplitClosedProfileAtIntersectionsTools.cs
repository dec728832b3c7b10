/*
 * Finds where curves of a chain intersect one another, and collects the curve pieces between two
 * positions on the chain. A position is a curve index plus a parameter on that curve. Each found
 * point holds one position for each of the two curves, with the lower index first. The points are
 * returned sorted along the chain, by lower index and then by parameter.
 */
using System.Collections.Generic;
using System.Linq;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry.Tools
{
    public static class SplitClosedProfileAtIntersectionsTools
    {
        /// <summary>
        /// Curves strictly between the bounds are added unchanged, and the curves at the bound
        /// indexes are trimmed. Example: lower (1, 0.3) and higher (3, 0.5) give curve 1 from 0.3
        /// to its End, curve 2 whole, and curve 3 from its Start to 0.5. Equal indexes give one
        /// piece from lower.parameter to higher.parameter. If lower.index exceeds higher.index the
        /// list is empty.
        /// </summary>
        public static List<ICurve> GetCurvesBetween(List<ICurve> curves, (int index, double parameter) lower, (int index, double parameter) higher)
        {
            var curvesBetween = new List<ICurve>();

            // Declared outside the loop because AddPartOfCurve reads i to pick the curve to trim.
            int i;
            for (i = lower.index; i <= higher.index; i++)
            {
                var firstParameter = i == lower.index && i == higher.index || i == lower.index ? lower.parameter : curves[i].Start;
                var lastParameter = i == lower.index && i == higher.index || i == higher.index ? higher.parameter : curves[i].End;
                if (i == lower.index || i == higher.index)
                {
                    AddPartOfCurve(firstParameter, lastParameter);
                    continue;
                }

                curvesBetween.Add(curves[i]);
            }

            return curvesBetween;

            void AddPartOfCurve(double firstParameter, double lastParameter)
            {
                // Pieces whose parameter span is 1e-7 or less are dropped, and so are reversed
                // spans.
                if (lastParameter - firstParameter > 0.0000001)
                {
                    curvesBetween.Add(CurveFactory.CreateCurve(curves[i], firstParameter, lastParameter));
                }
            }
        }

        public static List<IntersectionPointDouble> FindIntersectionPoints(List<ICurve2D> curves)
        {
            var intersectionPoints = new List<IntersectionPointDouble>();

            var currentCurveIndex = 0;
            // Each unordered pair of curves is intersected once, with the lower index as the first
            // curve.
            while (currentCurveIndex < curves.Count)
            {
                for (var followingCurveIndex = currentCurveIndex + 1; followingCurveIndex < curves.Count; followingCurveIndex++)
                {
                    DoIntersectionAndAddIntersectionPoints(followingCurveIndex);
                }

                currentCurveIndex++;
            }

            return intersectionPoints.OrderBy(x=>x.LowerPoint.Index).ThenBy(x=>x.LowerPoint.Parameter).ToList();

            void DoIntersectionAndAddIntersectionPoints(int followingCurveIndex)
            {
                var curveIntersectionPoints = new List<IntersectionPointDouble>();
                var intersection = new AdvancedIntersection2DWithContacts(curves[currentCurveIndex], curves[followingCurveIndex], 0.00000001);
                for (int i = 0; i < intersection.IntersectionPoints.Count; i++)
                {
                    // Drops points at joints, where curve end points meet.
                    if (!PointIsNotEndPointOfBothCurves(intersection, followingCurveIndex, i))
                    {
                        continue;
                    }

                    curveIntersectionPoints.Add(CreateIntersectionPointDouble(intersection, i, followingCurveIndex));
                }

                // Sorts this pair's points by the parameter on the lower curve.
                intersectionPoints.AddRange(curveIntersectionPoints.OrderBy(item=>item.LowerPoint.Parameter).ToList());
            }

            // Keeps a point only if it is away from the current curve's end point. It must also be
            // away from the following curve's end point, unless the following curve is the last
            // one and the current curve is not the first. Example: the pair (0, last) drops a
            // point at the last curve's end, while (2, last) keeps it.
            bool PointIsNotEndPointOfBothCurves(IAdvancedIntersection2D intersection, int followingCurveIndex, int i)
            {
                return (curves[followingCurveIndex].EndPoint.Distance(intersection.IntersectionPoints[i]) >
                        intersection.ContactTolerance ||
                        (currentCurveIndex != 0 && followingCurveIndex == curves.Count - 1)) &&
                       curves[currentCurveIndex].EndPoint.Distance(intersection.IntersectionPoints[i]) >
                       intersection.ContactTolerance;
            }

            // Parameter1 belongs to the current curve and Parameter2 to the following curve,
            // matching the order in which they were passed to the intersection.
            IntersectionPointDouble CreateIntersectionPointDouble(IAdvancedIntersection2D intersection, int i, int followingCurveIndex)
            {
                return new IntersectionPointDouble
                {
                    LowerPoint = new IntersectionPoint
                    {
                        Index = currentCurveIndex,
                        Parameter = intersection.Parameter1[i],
                        CorrespondingCurve = curves[currentCurveIndex]
                    },
                    HigherPoint = new IntersectionPoint
                    {
                        Index = followingCurveIndex,
                        Parameter = intersection.Parameter2[i],
                        CorrespondingCurve = curves[followingCurveIndex]
                    }
                };
            }
        }
    }
}
