/*
 * Reorders a profile's curve list so that it begins at a given point. The curve or curves passing
 * through that point are split or trimmed, and both the curves and a parallel list of related
 * indices are rotated by the same offset. The file also finds a start derivative where the profile
 * crosses the X axis, choosing the rightmost or leftmost crossing. It then checks whether that
 * start is usable for the given grinding setup.
 */
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    [PublicAPI]
    public static class SortToRightStartPointTools
    {
        public static List<ICurve> SortToRightStartPoint(this List<ICurve> profile, IPoint startPoint)
        {
            // Passes an all-zero related-index list of the same length as the profile and keeps
            // only the curve list from the result.
            return SortToRightStartPoint(profile, new int[profile.Count].ToList(), startPoint).Item1;
        }

        /// <summary>
        /// Works on copies, so the input lists are unchanged. If the point lies on no curve or on
        /// more than two curves, empty lists are returned.
        /// </summary>
        public static (List<ICurve>, List<int>) SortToRightStartPoint(this List<ICurve> profile, List<int> relatedCurveIndex, IPoint startPoint)
        {
            var tmpProfile = new List<ICurve>(profile);
            var tmpRelatedCurveIndex = new List<int>(relatedCurveIndex);
            // Collects the indices of curves passing within 1e-8 of the start point. A point at
            // the joint between two curves yields two candidates.
            var validCandidates = tmpProfile.Where(p => p.IsPointOnCurve(startPoint, 1e-8)).Select(x => tmpProfile.IndexOf(x)).ToList();

            if (validCandidates.Count == 1)
            {
                var validCandidateIndex = validCandidates.First();
                var splitCurve = SplitCurveAtPoint(tmpProfile[validCandidateIndex], startPoint);

                tmpProfile.RemoveAt(validCandidateIndex);
                tmpProfile.InsertRange(validCandidateIndex, splitCurve);

                // When the split gives two pieces, the related index is duplicated. This keeps
                // both lists the same length and lets each piece keep its source index.
                if (splitCurve.Count == 2)
                {
                    var newIndex = tmpRelatedCurveIndex[validCandidateIndex];
                    tmpRelatedCurveIndex.Insert(validCandidateIndex, newIndex);
                }

                // Example: a candidate at index 3 split into two pieces gives pieces at 3 and 4,
                // and the lists start at 4. With only one piece, they start at 3.
                return StartWithIndex(tmpProfile, tmpRelatedCurveIndex, splitCurve.Count == 2 ? validCandidateIndex + 1 : validCandidateIndex);
            }

            // Each candidate is split, and only the longest piece of each replaces it. The list
            // length therefore stays the same and the related indices need no change.
            if (validCandidates.Count == 2)
            {
                var splitCurves = validCandidates.Select(x => SplitCurveAtPoint(profile[x], startPoint)).ToList();
                var processedCurves = Merge(splitCurves.First(), splitCurves.Last());

                tmpProfile[validCandidates.First()] = processedCurves.Item1;
                tmpProfile[validCandidates.Last()] = processedCurves.Item2;

                // The result starts with the first kept curve if it begins at the point within
                // 1e-10; otherwise it starts with the second.
                return StartWithIndex(tmpProfile, tmpRelatedCurveIndex, processedCurves.Item1.StartPoint.IsEqual(startPoint, 1e-10) ? validCandidates.First() : validCandidates.Last());
            }

            return (new List<ICurve>(), new List<int>());
        }

        /// <summary>
        /// Intersects the X axis through the origin with the contour and sorts the hits by X. It
        /// takes the last hit for the right side and the first otherwise, then gathers the
        /// derivative of every curve through that point. A zero derivative at the origin is
        /// returned when there is no hit or no curve contains it; IsCurrentStartPointValid rejects
        /// that value through its magnitude check.
        /// </summary>
        [ExcludedFromCodeAnalysis]
        public static Derivative GetCurrentStartDerivative(this List<ICurve> profile, bool startIsOnRightSide)
        {
            var xAxis = new Line(new Point(0, 0, 0), new Vector(1, 0, 0));
            var intersectionPoints = xAxis.GetParametersForCurveIntersectionsWithContour(profile, 1e-10)
                .Select(p => xAxis.Point(p))
                .OrderBy(p => p.X)
                .ToList();

            if (intersectionPoints.Count > 0)
            {
                var startPoint = startIsOnRightSide ? intersectionPoints.Last() : intersectionPoints.First();
                var derivatives = new List<Derivative>();

                foreach (var curve in profile)
                {
                    if (curve.IsPointOnCurve(startPoint, out var parameter, 1e-8))
                    {
                        derivatives.Add(curve.Derivative(parameter));
                    }
                }

                if (derivatives.Count > 0)
                {
                    // Points toward -X for the right side and toward +X for the left side.
                    var originToPoint = startIsOnRightSide ? new Vector(new Point(0, 0, 0), new Point(-1, 0, 0)) : new Vector(new Point(0, 0, 0), new Point(1, 0, 0));
                    // Each delta is how far a tangent's angle to that X vector is from 90 degrees.
                    // The smallest delta wins, and on a tie the first match is used.
                    var angleDeltas = derivatives.Select(x => Math.Abs(Math.Abs(originToPoint.GetIntersectionAngle(x.Tangent) - Math.PI / 2))).ToList();

                    return derivatives[angleDeltas.IndexOf(angleDeltas.Min())];
                }
            }

            return new Derivative(new Point(0, 0, 0), new Vector(0, 0, 0));
        }

        /// <summary>
        /// A start is valid only if three checks pass. The tangent must be non-zero. It must be
        /// perpendicular to X within 0.01 degree (about 1.75e-4 rad), measured about an axis picked
        /// from the two flags. If the start point coincides with the first curve's start, the last
        /// curve's end tangent must equal the start tangent.
        /// </summary>
        [ExcludedFromCodeAnalysis]
        public static bool IsCurrentStartPointValid(List<ICurve> curves, Derivative currentStartDerivative, bool externalGrinding, bool grindingBehindCenter)
        {
            if (Math.Abs(currentStartDerivative.Tangent.Magnitude) < 1e-6)
            {
                return false;
            }

            // Exactly one of the four flag combinations is true, so First always finds a match.
            // External grinding behind center and internal grinding not behind center use +Z; the
            // other two cases use -Z.
            var axisAlignment = new List<(bool, Vector)>
                                {
                                    (externalGrinding && grindingBehindCenter, new Vector(0, 0, 1)),
                                    (externalGrinding && !grindingBehindCenter, new Vector(0, 0, -1)),
                                    (!externalGrinding && grindingBehindCenter, new Vector(0, 0, -1)),
                                    (!externalGrinding && !grindingBehindCenter, new Vector(0, 0, 1))
                                }
                               .First(x => x.Item1)
                               .Item2;

            if (!(Math.Abs(new Vector(1, 0, 0).GetIntersectionAngle(currentStartDerivative.Tangent, axisAlignment) - Math.PI / 2) < Math.PI / 180 * 0.01))
            {
                return false;
            }

            // This test applies only at the seam where the list wraps around: a start there is
            // rejected if the closing tangents differ at 1e-10.
            if (curves[0].StartPoint.IsEqual(currentStartDerivative.Point, 1e-10) && !curves.Last().EndDerivative.Tangent.IsEqual(currentStartDerivative.Tangent, 1e-10))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Behind-center grinding maps directly to starting on the right side.
        /// </summary>
        public static bool StartIsOnRightSideOfContour(bool behindCenterGrinding)
        {
            return behindCenterGrinding;
        }

        /// <summary>
        /// Applies the same start index to both lists so that curves and related indices stay
        /// aligned.
        /// </summary>
        private static (List<ICurve>, List<int>) StartWithIndex(List<ICurve> curves, List<int> relatedCurveIndex, int startIndex)
        {
            return (curves.CreateListWithStartAt(startIndex).ToList(), relatedCurveIndex.CreateListWithStartAt(startIndex).ToList());
        }

        /// <summary>
        /// Returns zero, one or two curves: the start-to-point piece and the point-to-end piece,
        /// each kept only if CurveFactory.DistanceNotTooShort accepts its length.
        /// </summary>
        private static List<ICurve> SplitCurveAtPoint(ICurve curve, IPoint point)
        {
            var splitCurves = new List<ICurve>();

            void AddStartSegment()
            {
                if (CurveFactory.DistanceNotTooShort(curve.StartPoint, point))
                {
                    splitCurves.Add(CurveFactory.CreateCurve(curve, curve.StartPoint, point));
                }
            }

            void AddEndSegment()
            {
                if (CurveFactory.DistanceNotTooShort(point, curve.EndPoint))
                {
                    splitCurves.Add(CurveFactory.CreateCurve(curve, point, curve.EndPoint));
                }
            }

            // Runs only when both pieces were dropped. An Arc or BSpline that starts and ends at
            // the point is kept whole as a closed curve; any other curve type gives an empty list.
            void AddClosedCurve()
            {
                if (splitCurves.Count == 0)
                {
                    if (curve is Arc || curve is BSpline)
                    {
                        if (curve.StartPoint.IsEqual(point, 1e-10) && curve.EndPoint.IsEqual(point, 1e-10))
                        {
                            splitCurves.Add(curve);
                        }
                    }
                }
            }

            AddStartSegment();
            AddEndSegment();
            AddClosedCurve();

            return splitCurves;
        }

        /// <summary>
        /// Keeps the longest piece of each split list. OrderBy is stable, so on equal lengths the
        /// later piece is kept. An empty list makes Last throw InvalidOperationException.
        /// </summary>
        internal static (ICurve, ICurve) Merge(List<ICurve> firstSplitCurve, List<ICurve> secondSplitCurve)
        {
            return (firstSplitCurve.OrderBy(x => x.Length).Last(), secondSplitCurve.OrderBy(x => x.Length).Last());
        }
    }
}
