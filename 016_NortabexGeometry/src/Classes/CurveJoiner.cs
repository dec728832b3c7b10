/*
 * Decides whether two consecutive curves can be replaced by one, and builds that replacement.
 * JoinCurves runs the checks chained in CurvesIsJoinable: same type, end meeting start, tangents
 * not opposed, same line or circle, and equal contour properties. It then asks a curve to create
 * itself across the outer endpoints, and any failure returns the two inputs.
 * RemoveOverlappingCurves first tries that join, then aligns two lines or two concentric arcs so
 * MergeCurves can collapse overlap or containment.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Geometry.Classes
{
    public class CurveJoiner
    {
        public static bool IsTypeSame(ICurve curve1, ICurve curve2)
        {
            return curve1.GetType() == curve2.GetType();
        }

        public static bool AreCurvesInSequence(ICurve curve1, ICurve curve2, double tolerance = 1.0E-07)
        {
            // True when the first curve's end meets the second's start within the tolerance;
            // direction matters, so curves touching end-to-end or start-to-start fail.
            return curve1.EndPoint.IsEqual(curve2.StartPoint, tolerance);
        }

        public static bool IsCurveBackwards(ICurve curve1, ICurve curve2)
        {
            Derivative endDerivative = curve1.EndDerivative;
            Derivative startDerivative = curve2.StartDerivative;
            // Returns true unless the tangent leaving curve1 points opposite to the tangent
            // entering curve2, so a reversal at the joint blocks a join.
            return !endDerivative.Tangent.IsOppositeTo(startDerivative.Tangent);
        }

        public static bool AreCurvesGeometricallyJoinable(ICurve curve1, ICurve curve2, double tolerance = 1.0E-07)
        {
            bool AreCurvesJoinableCurve1OnCurve2()
            {
                // Both endpoints of curve2 must lie within the tolerance of curve1 extended
                // without bounds; a null Nearest gives a null distance, and comparing null with <
                // is false, so the check fails.
                double? distanceStart = curve2.StartPoint.ProjectOnInfinite(curve1).Nearest?.Distance;
                double? distanceEnd = curve2.EndPoint.ProjectOnInfinite(curve1).Nearest?.Distance;
                if (distanceStart < tolerance && distanceEnd < tolerance)
                {
                    return true;
                }

                return false;
            }

            bool AreCurvesJoinableCurve2OnCurve1()
            {
                double? distanceStart = curve1.StartPoint.ProjectOnInfinite(curve2).Nearest?.Distance;
                double? distanceEnd = curve1.EndPoint.ProjectOnInfinite(curve2).Nearest?.Distance;
                if (distanceStart < tolerance && distanceEnd < tolerance)
                {
                    return true;
                }

                return false;
            }

            if (curve1 is Line)
            {
                return AreCurvesJoinableCurve1OnCurve2() || AreCurvesJoinableCurve2OnCurve1();
            }

            if (curve1 is Arc arc)
            {
                // Arcs match when axis locations and radii agree within the tolerance; curve2 is
                // cast to Arc, which CurvesIsJoinable makes safe by testing the type first. Types
                // other than Line or Arc never match.
                return arc.Axis.Location.IsEqual(((Arc) curve2).Axis.Location, tolerance) &&
                       Math.Abs(arc.Radius - ((Arc) curve2).Radius) < tolerance;
            }

            return false;
        }

        [Nortabex.Annotations.ExcludedFromCodeAnalysis]
        public static List<ICurve> JoinCurves(ICurve curve1, ICurve curve2)
        {
            if (CurvesIsJoinable(curve1, curve2, 1.0E-07))
            {
                try
                {
                    // Built by curve1's type from curve1's start to curve2's end, e.g. lines
                    // (0,0)-(2,0) and (2,0)-(5,0) give (0,0)-(5,0); it is kept only if both
                    // endpoints land within 1e-8 of those requested.
                    ICurve curve = curve1.CreateCurve(curve1.StartPoint, curve2.EndPoint);
                    if (curve1.StartPoint.Distance(curve.StartPoint) < 1.0E-08 &&
                        curve2.EndPoint.Distance(curve.EndPoint) < 1.0E-08)
                    {
                        return new List<ICurve> {curve};
                    }
                }
                catch
                {
                    // curve2's builder is tried only when curve1's CreateCurve throws, not when
                    // its result misses the endpoints; that case falls through to return both
                    // curves.
                    try
                    {
                        ICurve curve = curve2.CreateCurve(curve1.StartPoint, curve2.EndPoint);
                        if (curve1.StartPoint.Distance(curve.StartPoint) < 1.0E-08 &&
                            curve2.EndPoint.Distance(curve.EndPoint) < 1.0E-08)
                        {
                            return new List<ICurve> {curve};
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }

            return new List<ICurve> {curve1, curve2};
        }

        [Nortabex.Annotations.ExcludedFromCodeAnalysis]
        public static List<ICurve> RemoveOverlappingCurves(ICurve curve1, ICurve curve2)
        {
            List<ICurve> result = JoinCurves(curve1, curve2);
            if (result.Count < 2)
            {
                return result;
            }

            if (curve1 is Line line && curve2 is Line line2)
            {
                // Opposite lines are reversed first so the collinearity test and MergeCurves see
                // both pointing the same way.
                if (line.MiddleDerivative.Tangent.IsOppositeTo(line2.MiddleDerivative.Tangent))
                {
                    line2 = (Line) line2.Reverse();
                }

                if (line.MiddleDerivative.Tangent.IsCollinearTo(line2.MiddleDerivative.Tangent))
                {
                    return MergeCurves(line, line2);
                }
            }

            // Arcs merge only with radii within 1e-8 and equal centers; arc2 is reversed when its
            // rotation direction differs so both sweep the same way.
            if (curve1 is Arc arc && curve2 is Arc arc2 && Math.Abs(arc.Radius - arc2.Radius) < 1.0E-08 &&
                arc.Center.IsEqual(arc2.Center))
            {
                if (arc.RotationDirection != arc2.RotationDirection)
                {
                    arc2 = (Arc) arc2.Reverse();
                }

                return MergeCurves(arc, arc2);
            }

            return new List<ICurve> {curve1, curve2};
        }

        /// <summary>
        /// Returns false only when both curves are contour curves with differing properties; any
        /// other pairing counts as equal. BAngle matches when both are NaN or within 1e-10, Feed
        /// when both are negative or within 1e-10.
        /// </summary>
        private static bool CheckIfEqualProperties(ICurve curve1, ICurve curve2)
        {
            if (curve1 is IContourCurve contourCurve1)
            {
                if (curve2 is IContourCurve contourCurve2)
                {
                    bool AreContourPropertiesEqual()
                    {
                        return (double.IsNaN(contourCurve1.BAngle) && double.IsNaN(contourCurve2.BAngle) ||
                                contourCurve1.BAngle.IsEqual(contourCurve2.BAngle, 1.0E-10)) &&
                               (contourCurve1.Feed < 0 && contourCurve2.Feed < 0 ||
                                contourCurve1.Feed.IsEqual(contourCurve2.Feed, 1.0E-10));
                    }

                    if (!AreContourPropertiesEqual())
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private static bool CurvesIsJoinable(ICurve curve1, ICurve curve2, double tolerance)
        {
            return IsTypeSame(curve1, curve2) && AreCurvesInSequence(curve1, curve2) &&
                   AreCurvesGeometricallyJoinable(curve1, curve2, tolerance) && IsCurveBackwards(curve1, curve2) &&
                   CheckIfEqualProperties(curve1, curve2);
        }

        private static List<ICurve> MergeCurves(ICurve curve1, ICurve curve2)
        {
            // Containment means both endpoints of the other curve lie on this one; e.g.
            // (0,0)-(10,0) contains (2,0)-(4,0) and is returned alone.
            bool FirstCurveIncludesSecondCurve(ICurve firstCurve, ICurve secondCurve)
            {
                return firstCurve.IsPointOnCurve(secondCurve.StartPoint)
                       && firstCurve.IsPointOnCurve(secondCurve.EndPoint);
            }

            // An exception yields an empty list, which ReturnMergedOrOriginal turns back into the
            // two inputs.
            List<ICurve> TryMerge(ICurve baseCurve, IPoint startPoint, IPoint endPoint)
            {
                try
                {
                    return new List<ICurve> {baseCurve.CreateCurve(startPoint, endPoint)};
                }
                catch
                {
                    return new List<ICurve>();
                }
            }

            List<ICurve> ReturnMergedOrOriginal(List<ICurve> mergedCurves)
            {
                if (mergedCurves.Count > 0)
                {
                    return mergedCurves;
                }

                return new List<ICurve> {curve1, curve2};
            }

            if (FirstCurveIncludesSecondCurve(curve1, curve2))
            {
                return new List<ICurve> {curve1};
            }

            if (FirstCurveIncludesSecondCurve(curve2, curve1))
            {
                return new List<ICurve> {curve2};
            }

            var contourCurve1 = curve1 as IContourCurve;
            var contourCurve2 = curve2 as IContourCurve;
            if (contourCurve1 != null && contourCurve2 != null && CheckIfEqualProperties(contourCurve1, contourCurve2) ==
                false)
            {
                return ReturnMergedOrOriginal(new List<ICurve>());
            }

            // When curve2 starts on curve1 the union runs from curve1's start to curve2's end,
            // e.g. (0,0)-(5,0) and (3,0)-(8,0) give (0,0)-(8,0); when only curve2's end lies on
            // curve1 it runs from curve2's start to curve1's end.
            if (curve1.IsPointOnCurve(curve2.StartPoint))
            {
                return ReturnMergedOrOriginal(TryMerge(curve1, curve1.StartPoint, curve2.EndPoint));
            }

            if (curve1.IsPointOnCurve(curve2.EndPoint))
            {
                return ReturnMergedOrOriginal(TryMerge(curve1, curve2.StartPoint, curve1.EndPoint));
            }

            return ReturnMergedOrOriginal(new List<ICurve>());
        }
    }
}
