/*
 * Removes parts of a closed curve loop where the outline runs out and straight back along the same
 * path, enclosing no area. It returns the reduced loop, or an empty list when the input is not a
 * connected loop of at least two curves or the doubling back covers everything. For each
 * neighbouring pair that overlaps with opposite tangents, it walks one index backwards and one
 * forwards while the pairs keep cancelling. It then removes the collected curves and, if their
 * outer neighbours no longer meet, inserts a bridging curve cut from the last collected curve.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry2D;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Core.Tools
{
    [ExcludedFromCodeAnalysis]
    public class NonAreaEliminator
    {
        public static List<ICurve> Eliminate(List<ICurve> initialArea)
        {
            
            if (initialArea.Count < 2 || !IsAreaConnected(initialArea))
                return new List<ICurve>();

            for (int i = 0; i < initialArea.Count;i++)
            {
                // The loop bound reads the current Count, because initialArea can be replaced and
                // shortened inside the loop.
                var index1 = i;
                var index2 = (i+1)% initialArea.Count;
                var curve1 = initialArea[index1];
                var curve2 = initialArea[index2];
                // A pair can cancel only if both curves have the same runtime type, overlap, and
                // have opposite tangents at a comparison point.
                if (!AreTypeSame(curve1, curve2))
                    continue;
                if (!GetPointForVectorComparisonSameStartPoint(curve1, curve2, out var comparePoint))
                    continue;

                if(!AreGradientSame(curve1,curve2, comparePoint))
                    continue;
                
                var listPositiv = new List<ICurve>();
                var listNegativ = new List<ICurve>();

                var doesCutStartPoint = false;
                var doesCutEndPoint = false;
                // The positive index walks backwards and the negative index walks forwards, each
                // wrapping around the list.
                while (IsNextCombinationOfCurvesViable(initialArea[index1], initialArea[index2]))
                {
                    curve1 = initialArea[index1];
                    curve2 = initialArea[index2];
                    listPositiv.Add(curve1);
                    listNegativ.Add(curve2);
                    // Collecting more curves than the loop holds means the walk has gone all the
                    // way round, so everything cancels and the result is empty.
                    if (listPositiv.Count>initialArea.Count)
                        return new List<ICurve>();

                    // If curve1's start lies on curve2, curve1 is used up and the previous curve
                    // is taken next. If curve2's end lies on curve1, curve2 is used up and the
                    // next curve is taken next. With neither, only the negative index advances.
                    doesCutStartPoint = curve2.IsPointOnCurve(curve1.StartPoint);
                    doesCutEndPoint = curve1.IsPointOnCurve(curve2.EndPoint);
                    
                    if (doesCutStartPoint && doesCutEndPoint)
                    {
                        index1 = DecrementPositiveCurveIndex(index1, initialArea);
                        index2 = IncrementNegativeCurveIndex(index2, initialArea);
                    }
                    else if (doesCutStartPoint)
                    {
                        index1 = DecrementPositiveCurveIndex(index1, initialArea);
                    }
                    else
                    {
                        index2 = IncrementNegativeCurveIndex(index2, initialArea);
                    }
                }
                if(!listPositiv.Any() || (!listNegativ.Any() && initialArea.Count == 2))
                    return new List<ICurve>();

                // These are the neighbours just outside the cancelled run, which must be joined
                // again.
                var positivPreCurve = initialArea.GetPreviousCircular(listPositiv.Last());
                var negativNextCurve = initialArea.GetNextCircular(listNegativ.Last());

                // Rotating the list to start at negativNextCurve puts positivPreCurve at the end,
                // so inserting at index 0 places the bridge between the two neighbours.
                initialArea = ListExtensions.CreateListWithStartAt(initialArea, initialArea.IndexOf(negativNextCurve)).ToList();
                listNegativ.ForEach(x => initialArea.Remove(x));
                listPositiv.ForEach(x => initialArea.Remove(x));

                if (!positivPreCurve.EndPoint.IsEqual(negativNextCurve.StartPoint)){
                    // doesCutStartPoint holds the result of the last walk step. If it is set, the
                    // bridge is cut from the last negative curve, otherwise from the last positive
                    // curve.
                    var insertCurve = doesCutStartPoint ? 
                        CurveFactory.CreateCurve(listNegativ.Last(), positivPreCurve.EndPoint, negativNextCurve.StartPoint) : 
                        CurveFactory.CreateCurve(listPositiv.Last(), positivPreCurve.EndPoint, negativNextCurve.StartPoint);
                    {
                        initialArea.Insert(0, insertCurve);
                    }
                }
            }

            return initialArea;
        }
        
        private static int DecrementPositiveCurveIndex(int positiveCurveIndex, List<ICurve> initialArea)
        {
            // Steps back one index and wraps from 0 to Count−1.
            return positiveCurveIndex != 0 ? positiveCurveIndex -= 1 : initialArea.Count - 1;
        }

        private static int IncrementNegativeCurveIndex(int negativeCurveIndex, List<ICurve> initialArea)
        {
            // Steps forward one index and wraps from Count−1 to 0.
            return negativeCurveIndex != initialArea.Count - 1 ? negativeCurveIndex += 1 : 0;
        }

        private static bool IsNextCombinationOfCurvesViable(ICurve positiveCurve, ICurve negativeCurve)
        {
            if (!AreTypeSame(positiveCurve, negativeCurve))
                return false;

            // Arcs must also share their axis location to lie on the same circle.
            if (positiveCurve is Arc posArc)
            {
                var negativeArc = negativeCurve as Arc;
                if (negativeArc != null &&
                    !posArc.Axis.Location.IsEqual(negativeArc.Axis.Location))
                    return false;
            }


            // The helper curves are the positive curve up to the common point and the negative
            // curve from it; their overlap must pass the same test as the first pair.
            var commonPoint = CreateCommonStartPoint(positiveCurve, negativeCurve);
            var posHelperCurve = CurveFactory.CreateCurve(positiveCurve, positiveCurve.StartPoint, commonPoint);
            var negHelperCurve = CurveFactory.CreateCurve(negativeCurve, commonPoint, negativeCurve.EndPoint);

            if (!GetPointForVectorComparisonSameStartPoint(posHelperCurve, negHelperCurve,out var comparePoint))
                return false;

            return AreGradientSame(positiveCurve, negativeCurve, comparePoint);
        }

        private static IPoint CreateCommonStartPoint(ICurve positiveCurve, ICurve negativeCurve)
        {
            // Returns the positive curve's end when it lies on the negative curve, otherwise the
            // negative curve's start.
            var doesCutCurvesStartPoint = negativeCurve.IsPointOnCurve(positiveCurve.EndPoint);
            var doesCutCurvesEndPoint = positiveCurve.IsPointOnCurve(negativeCurve.StartPoint);
            if (doesCutCurvesStartPoint && doesCutCurvesEndPoint)
            {
                return positiveCurve.EndPoint;
            }
            else if (doesCutCurvesStartPoint)
            {
                return positiveCurve.EndPoint;
            }
            else
            {
                return negativeCurve.StartPoint;
            }
        }
        
        private static bool AreTypeSame(ICurve positiveCurve, ICurve negativeCurve)
        {
            return positiveCurve.GetType() == negativeCurve.GetType();
        }

        private static bool AreGradientSame(ICurve positiveCurve, ICurve negativeCurve, IPoint point)
        {
            positiveCurve.Parameter(point, out var posCurveParameter);
            var posVector = positiveCurve.Derivative(posCurveParameter).Tangent;

            negativeCurve.Parameter(point, out var negCurveParameter);
            // Rotating by π about the z axis reverses the tangent in the XY plane. The result is
            // true when the positive tangent matches this reversed negative tangent, meaning the
            // curves run in opposite directions there.
            IVector negVector = negativeCurve.Derivative(negCurveParameter).Tangent.Rotate(new Vector(0,0,1), Math.PI);

            return posVector.GetIntersectionAngle(negVector) < 1.0e-8;
        }

        private static bool GetPointForVectorComparisonSameStartPoint(ICurve positiveCurve, ICurve negativeCurve, out IPoint comparePoint)
        {
            // On a false return comparePoint stays at the origin.
            comparePoint = new Point(0, 0, 0);
            if (positiveCurve.Length > negativeCurve.Length)
            {
                if (!positiveCurve.IsPointOnCurve(negativeCurve.EndPoint))
                    return false;
                // The longer positive curve must contain the negative curve's end and is evaluated
                // at negative.Start + 0.1·(negative.End − negative.Start); for example, a range
                // [0,10] gives parameter 1.
                comparePoint = positiveCurve.Point((negativeCurve.End - negativeCurve.Start) * 0.1 + negativeCurve.Start);
                return true;
            }

            if (!negativeCurve.IsPointOnCurve(positiveCurve.StartPoint))
                return false;

            // When the lengths are equal this branch is taken. The positive curve's start must lie
            // on the negative curve, which is evaluated at negative.Start + 0.9·(positive.End −
            // positive.Start).
            comparePoint = negativeCurve.Point((positiveCurve.End - positiveCurve.Start) * 0.9 + negativeCurve.Start);
            return true;
        }

        /// <summary>
        /// Checks that each curve's end meets the next curve's start within the tolerance,
        /// including last to first. The list must not be empty, because the closing check indexes
        /// Count−1.
        /// </summary>
        public static bool IsAreaConnected(List<ICurve> curves, double tolerance = 2e-7)
        {
            for (int i = 0; i < curves.Count - 1; i++)
            {
                if (!curves[i].EndPoint.IsEqual(curves.GetNextCircular(curves[i]).StartPoint, tolerance))
                    return false;
            }

            if (!curves[curves.Count - 1].EndPoint.IsEqual(curves[0].StartPoint, tolerance))
                return false;
            return true;
        }
    }
}
