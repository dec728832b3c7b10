/*
 * Rounds an inner corner between two consecutive curves with an arc of a given radius, and
 * stitches rounded corners back into one curve list. RoundInnerCorner classifies the pair with
 * GetTypeOfRounding, which compares the two curves offset by the radius. It then tries an arc
 * tangent to both curves, or arcs tangent to one curve, and finally an arc through curve1's start
 * and curve2's end. Each builder returns a RoundedCorner holding an optional trimmed first curve,
 * the arc and an optional trimmed second curve, or an empty RoundedCorner when it fails.
 * ConnectRoundedInnerCorners merges the touching pieces of consecutive corners, and
 * AddInnerCornerSegmentsReturnLastInnerCornerIndex gathers runs of curves linked by inner-corner
 * transitions.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Rounding
{
    [ExcludedFromCodeAnalysis]
    public static class RoundInnerCornerTools
    {
        /// <summary>
        /// Builds one curve list from corners given in contour order. The previous corner's
        /// trailing piece and the current corner's leading piece are fused into a single curve of
        /// Curve1's kind, running from the trailing piece's start to the leading piece's end. With
        /// the flag set, the list must hold at least one corner, because Last() and First() are
        /// then evaluated.
        /// </summary>
        public static List<ICurve> ConnectRoundedInnerCorners(List<RoundedCorner> roundedInnerCorners, bool closedWithInnerCornerTransitionAtStartEnd)
        {
            var result = new List<ICurve>();
            for (var i = 0; i < roundedInnerCorners.Count; i++)
            {
                // Pieces are appended before any merge, so the current Curve1 is already in the
                // list when IndexOf looks it up below.
                result.AddRange(roundedInnerCorners[i].CurvesNotNull);
                // A merge happens only when both neighbouring pieces exist; a corner whose side is
                // null keeps its arc directly next to the other corner's pieces.
                if (i > 0 && roundedInnerCorners[i - 1].Curve2 != null && roundedInnerCorners[i].Curve1 != null)
                {
                    // combining both tangential transitions to create join arc at inner circle
                    var innerCorner = CurveFactory.CreateCurve<ICurve>(roundedInnerCorners[i].Curve1, CurveFactory.CreateCurve<CurveBase>((CurveBase)roundedInnerCorners[i].Curve1, roundedInnerCorners[i - 1].Curve2.StartPoint, roundedInnerCorners[i].Curve1.EndPoint));
                    // The previous trailing piece is removed first, and its span is now covered by
                    // the fused curve.
                    result.Remove(roundedInnerCorners[i - 1].Curve2);
                    // The fused curve replaces Curve1 in place, so the order of the other curves
                    // is kept.
                    result[result.IndexOf(roundedInnerCorners[i].Curve1)] = innerCorner;
                }
            }

            // For a closed contour the last corner's trailing piece and the first corner's leading
            // piece are merged into result[0]. This applies only when both pieces exist, so
            // result[0] is the first corner's Curve1.
            if (closedWithInnerCornerTransitionAtStartEnd && roundedInnerCorners.Last().Curve2 != null && roundedInnerCorners.First().Curve1 != null)
            {
                result.Remove(roundedInnerCorners.Last().Curve2);
                // The merged piece is built from the last corner's Curve2 and spans from its start
                // to the first corner's Curve1 end, so the contour's start moves back to that
                // point.
                result[0] = CurveFactory.CreateCurve<ICurve>(
                    roundedInnerCorners.Last().Curve2,
                    CurveFactory.CreateCurve<CurveBase>((CurveBase)roundedInnerCorners.Last().Curve2, roundedInnerCorners.Last().Curve2.StartPoint, roundedInnerCorners.First().Curve1.EndPoint));
            }

            return result;
        }

        /// <summary>
        /// Extends a run of curves joined by inner-corner transitions, starting at currentIndex.
        /// maximumIndex must be at most curves.Count - 1, because curves[currentIndex + 1] is read.
        /// For example, with transitions only at 1→2 and 2→3, a start of 1 and an empty segment,
        /// curves 1, 2 and 3 are added and 3 is returned.
        /// </summary>
        public static int AddInnerCornerSegmentsReturnLastInnerCornerIndex(int currentIndex, int maximumIndex, List<ICurve> innerCornerSegment, List<ICurve> curves)
        {
            for (; currentIndex < maximumIndex && curves[currentIndex].InnerCornerTransition(curves[currentIndex + 1]); currentIndex++)
            {
                // The first curve is added only when the segment is empty, so a caller that passes
                // a segment it has already started does not get a duplicate.
                if (innerCornerSegment.Count == 0)
                {
                    innerCornerSegment.Add(curves[currentIndex]);
                }

                innerCornerSegment.Add(curves[currentIndex + 1]);
            }
            // This is the index of the last curve in the run. If there is no transition at the
            // start, the index is returned unchanged and nothing is added.
            return currentIndex;
        }

        /// <summary>
        /// Picks a rounding strategy and returns the first result whose pieces still start at
        /// curve1's start and end at curve2's end.
        /// </summary>
        public static RoundedCorner RoundInnerCorner(ICurve curve1, ICurve curve2, double radius, double tolerance = 1e-08)
        {
            var typeOfRounding = GetTypeOfRounding(curve1, curve2, radius, tolerance);

            if (typeOfRounding == TypeOfRounding.TangentialTransitionOnBothCurvePossible)
            {
                return TryRoundWithTangentialTransitionsAtBothCurves(curve1, curve2, radius, tolerance);
            }

            var roundedCorner = new RoundedCorner();

            // For TagentialTransitionOnFirstOrSecondCurve, the second-curve variant is tried. For
            // every classification except both-curves, the first-curve variant is tried below as
            // well.
            if (typeOfRounding == TypeOfRounding.TagentialTransitionOnFirstOrSecondCurve)
            {
                roundedCorner = TryRoundWithTangentialTransitionsAtSecondCurve(curve1, curve2, radius, tolerance);
            }

            var roundedCorner2 = TryRoundWithTangentialTransitionsAtFirstCurve(curve1, curve2, radius, tolerance);

            // If the second-curve attempt failed, the first-curve result is used. When both
            // succeeded, the one whose RoundingElement has the smaller parameter span is kept. For
            // example, spans of 0.8 and 0.5 select the 0.5 corner from the first-curve attempt.
            var selectedRoundedCorner = roundedCorner.IsEmpty ||
                                        !roundedCorner2.IsEmpty &&
                                        !roundedCorner.IsEmpty &&
                                        (roundedCorner.RoundingElement.End - roundedCorner.RoundingElement.Start) >
                                        (roundedCorner2.RoundingElement.End - roundedCorner2.RoundingElement.Start)
                ? roundedCorner2
                : roundedCorner;

            // The endpoint check throws away any result that would open a gap at either outer end
            // of the two-curve pair.
            if (!selectedRoundedCorner.IsEmpty && curve1.StartPoint.Distance(selectedRoundedCorner.CurvesNotNull.First().StartPoint) < tolerance && curve2.EndPoint.Distance(selectedRoundedCorner.CurvesNotNull.Last().EndPoint) < tolerance)
            {
                return selectedRoundedCorner;
            }

            // As a last resort the arc joins the outer endpoints directly, and neither input curve
            // is kept.
            return TryRoundWithNoTangentialTransitions(curve1, curve2, radius);
        }

        /// <summary>
        /// An arc whose radius equals the rounding radius offsets to a single point (its centre),
        /// so an arc of exactly that radius cannot be touched tangentially from inside.
        /// </summary>
        public static TypeOfRounding GetTypeOfRounding(ICurve curve1, ICurve curve2, double radius, double tolerance = 1e-08)
        {
            var offsetCurveFactory = new OffsetCurveFactory(new NoOffsetFeedScaling());
            var offsetCurve1 = offsetCurveFactory.GetOffsetCurve(curve1, radius);
            var offsetCurve2 = offsetCurveFactory.GetOffsetCurve(curve2, radius);
            var arcCurve1 = curve1 as Arc;
            var arcCurve2 = curve2 as Arc;

            // When both curves collapse this way, no tangential arc can exist.
            if (arcCurve1 != null && Math.Abs(arcCurve1.Radius - radius) < tolerance && offsetCurve1.StartPoint.Distance(offsetCurve1.EndPoint) < tolerance &&
                arcCurve2 != null && Math.Abs(arcCurve2.Radius - radius) < tolerance && offsetCurve2.StartPoint.Distance(offsetCurve2.EndPoint) < tolerance)
            {
                return TypeOfRounding.NoTangentialTransitionPossible;
            }

            if (arcCurve1 != null && Math.Abs(arcCurve1.Radius - radius) < tolerance && offsetCurve1.StartPoint.Distance(offsetCurve1.EndPoint) < tolerance)
            {
                return TypeOfRounding.TagentialTransitionOnFirstOrSecondCurve;
            }

            if (arcCurve2 != null && Math.Abs(arcCurve2.Radius - radius) < tolerance && offsetCurve2.StartPoint.Distance(offsetCurve2.EndPoint) < tolerance)
            {
                return TypeOfRounding.TagentialTransitionOnFirstCurve;
            }

            // If the two offset curves meet, a common centre exists that lies at the rounding
            // radius from both curves.
            return new Intersection(offsetCurve1, offsetCurve2).IntersectionPoints.Count > 0 ? TypeOfRounding.TangentialTransitionOnBothCurvePossible : TypeOfRounding.TagentialTransitionOnFirstOrSecondCurve;
        }

        /// <summary>
        /// Centres the arc at distance radius from both curve1's start and curve2's end. When the
        /// two circles do not give exactly two intersection points, an empty corner is returned;
        /// this happens, for example, when the points are farther apart than twice the radius.
        /// </summary>
        public static RoundedCorner TryRoundWithNoTangentialTransitions(ICurve curve1, ICurve curve2, double radius)
        {
            var startPoint = curve1.StartPoint;
            var arc1 = new Arc(startPoint, radius);
            var endPoint = curve2.EndPoint;
            var arc2 = new Arc(endPoint, radius);
            var intersection = new Intersection(arc1, arc2, false);

            if (intersection.IntersectionPoints.Count == 2)
            {
                var straightLine = new Line(startPoint, endPoint);
                // A reference point offset from the chord midpoint along the line's normal picks
                // which of the two candidate centres is used.
                var intersectionPointRef = straightLine.MiddlePoint.Translate(straightLine.MiddlePointTangentNormal.Normal);
                var intersectionPoint = intersection.IntersectionPoints[0].Distance(intersectionPointRef) < intersection.IntersectionPoints[1].Distance(intersectionPointRef)
                    ? intersection.IntersectionPoints[0]
                    : intersection.IntersectionPoints[1];

                var intersectionPointToPuckUpPoint = new Vector(intersectionPoint, startPoint);
                var intersectionPointToDropOffPoint = new Vector(intersectionPoint, endPoint);
                // The arc begins at the direction of the end point, measured from the x axis about
                // +z. After Reverse it runs from curve1's start toward curve2's end.
                double startAngle = new Vector(1, 0, 0).GetIntersectionAngleWithRef(intersectionPointToDropOffPoint, new Vector(0, 0, 1));
                double sweepAngle = intersectionPointToDropOffPoint.GetIntersectionAngle(intersectionPointToPuckUpPoint);
                var corner = CurveFactory.CreateCurve<ICurve>(curve1, new Arc(new Axis(intersectionPoint, new Vector(0, 0, 1)), radius, startAngle, startAngle + sweepAngle).Reverse());
                if (corner is IContourCurve movingCurve)
                {
                    movingCurve.Feed = -1;
                }

                // Only the arc is returned, with both side pieces null, because the arc replaces
                // both input curves entirely.
                return new RoundedCorner(null, corner, null);
            }

            return new RoundedCorner();
        }

        /// <summary>
        /// A common point of both offset curves is a centre at distance radius from each curve, so
        /// the arc meets both curves at that centre's projections.
        /// </summary>
        public static RoundedCorner TryRoundWithTangentialTransitionsAtBothCurves(ICurve curve1, ICurve curve2, double radius, double tolerance = 1e-08)
        {
            var offsetCurveFactory = new OffsetCurveFactory(new NoOffsetFeedScaling());
            var offsetCurve1 = offsetCurveFactory.GetOffsetCurve(curve1, radius);
            var offsetCurve2 = offsetCurveFactory.GetOffsetCurve(curve2, radius);
            var intersection = new Intersection(offsetCurve1, offsetCurve2);

            if (intersection.IntersectionPoints.Count > 0)
            {
                var cornerPoint = curve1.EndPoint;
                // Of several candidate centres, the one nearest the shared corner point (curve1's
                // end) is used.
                var intersectionPoint = intersection.IntersectionPoints.OrderBy(point => point.Distance(cornerPoint)).First();
                
                var projOnFirstLine = intersectionPoint.ProjectOn(curve1).OrderBy(proj => proj.Distance).First();
                var intersectionPointToStartProj = new Vector(intersectionPoint, projOnFirstLine.Point);
                // curve1 is cut back to the tangent point. It becomes null when that point is at
                // curve1's start, which means the arc uses up the whole curve.
                ICurve curve1L = Math.Abs(curve1.Start - projOnFirstLine.Parameter) > tolerance ? CurveFactory.CreateCurve<ICurve>(curve1, curve1.Start, projOnFirstLine.Parameter) : null;

                var projOnSecondLine = intersectionPoint.ProjectOn(curve2).OrderBy(proj => proj.Distance).First();
                var intersectionPointToEndProj = new Vector(intersectionPoint, projOnSecondLine.Point);
                double startAngle = new Vector(1, 0, 0).GetIntersectionAngleWithRef(intersectionPointToEndProj, new Vector(0, 0, 1));
                double sweepAngle = intersectionPointToEndProj.GetIntersectionAngle(intersectionPointToStartProj);
                // In the same way, curve2 keeps only the part from its tangent point to its end,
                // or becomes null.
                ICurve curve2L = Math.Abs(curve2.End - projOnSecondLine.Parameter) > tolerance ? CurveFactory.CreateCurve<ICurve>(curve2, projOnSecondLine.Parameter, curve2.End) : null;

                // corner angle > 0 degree
                if (Math.Abs(sweepAngle) > 1e-08)
                {
                    var corner = CurveFactory.CreateCurve<ICurve>(curve1, new Arc(new Axis(intersectionPoint, new Vector(0, 0, 1)), radius, startAngle, startAngle + sweepAngle).Reverse());
                    if (corner is IContourCurve movingCurve)
                    {
                        movingCurve.Feed = -1;
                    }

                    // A zero sweep would mean no corner, so such cases fall through to the empty
                    // result.
                    return new RoundedCorner(curve1L, corner, curve2L);
                }
            }

            return new RoundedCorner();
        }

        /// <summary>
        /// Centres the arc on curve2's offset at distance radius from curve1's start. The arc
        /// therefore starts at curve1's start, which replaces curve1, and is tangent only to
        /// curve2.
        /// </summary>
        public static RoundedCorner TryRoundWithTangentialTransitionsAtSecondCurve(ICurve curve1, ICurve curve2, double radius, double tolerance = 1e-08)
        {
            var startPoint = curve1.StartPoint;
            var offsetCurveFactory = new OffsetCurveFactory(new NoOffsetFeedScaling());
            var offsetCurve2 = offsetCurveFactory.GetOffsetCurve(curve2, radius);
            var intersection = new Intersection(new Arc(startPoint, radius), offsetCurve2);

            if (intersection.IntersectionPoints.Count > 0)
            {
                // Only candidates that lie on the offset curve are kept, and the one whose
                // distance to the start is closest to radius is used. First() throws if no
                // candidate passes the filter.
                var intersectionPoint = intersection.IntersectionPoints[intersection.IntersectionPoints.IndexOf(intersection.IntersectionPoints.Where(x => offsetCurve2.IsPointOnCurve(x)).OrderBy(x => Math.Abs(x.Distance(startPoint) - radius)).First())];
                var intersectionPointToPuckUpPoint = new Vector(intersectionPoint, startPoint);

                var projOnSecondLine = intersectionPoint.ProjectOn(curve2).OrderBy(proj => proj.Distance).First();
                var intersectionPointToEndProj = new Vector(intersectionPoint, projOnSecondLine.Point);
                double startAngle = new Vector(1, 0, 0).GetIntersectionAngleWithRef(intersectionPointToEndProj, new Vector(0, 0, 1));
                double sweepAngle = intersectionPointToEndProj.GetIntersectionAngle(intersectionPointToPuckUpPoint);
                // curve2 is trimmed to begin at the projection of the centre, which is the tangent
                // point.
                var curve2L = CurveFactory.CreateCurve<ICurve>(curve2, projOnSecondLine.Parameter, curve2.End);

                // The result is accepted only for a positive sweep and when the arc's end meets
                // the trimmed curve2 within tolerance.
                var corner = CurveFactory.CreateCurve<ICurve>(curve1, new Arc(new Axis(intersectionPoint, new Vector(0, 0, 1)), radius, startAngle, startAngle + sweepAngle).Reverse());
                if (corner is IContourCurve movingCurve)
                {
                    movingCurve.Feed = -1;
                }
                
                // corner angle > 0 degree
                if (sweepAngle > 1e-08 && corner.EndPoint.Distance(curve2L.StartPoint) < tolerance)
                {                    
                    return new RoundedCorner(null, corner, curve2L);
                }
            }

            return new RoundedCorner();
        }

        /// <summary>
        /// Mirrors the second-curve variant: the centre lies on curve1's offset at distance radius
        /// from curve2's end. The arc is tangent to the trimmed curve1 and ends at curve2's end,
        /// which replaces curve2.
        /// </summary>
        public static RoundedCorner TryRoundWithTangentialTransitionsAtFirstCurve(ICurve curve1, ICurve curve2, double radius, double tolerance = 1e-08)
        {
            var endPoint = curve2.EndPoint;
            var offsetCurveFactory = new OffsetCurveFactory(new NoOffsetFeedScaling());
            var offsetCurve1 = offsetCurveFactory.GetOffsetCurve(curve1, radius);
            var arc2 = new Arc(endPoint, radius);
            var intersection = new Intersection(offsetCurve1, arc2);

            if (intersection.IntersectionPoints.Count > 0)
            {
                // The candidate filter and ordering match the second-curve variant, measured here
                // against curve2's end point.
                var intersectionPoint = intersection.IntersectionPoints[intersection.IntersectionPoints.IndexOf(intersection.IntersectionPoints.Where(x => offsetCurve1.IsPointOnCurve(x)).OrderBy(x => Math.Abs(x.Distance(endPoint) - radius)).First())];
                
                var projOnFirstLine = intersectionPoint.ProjectOn(curve1).OrderBy(proj => proj.Distance).First();
                var intersectionPointToStartProj = new Vector(intersectionPoint, projOnFirstLine.Point);
                // curve1 is trimmed to end at the tangent point, which is the centre's nearest
                // projection onto curve1.
                var curve1L = CurveFactory.CreateCurve<ICurve>(curve1, curve1.Start, projOnFirstLine.Parameter);

                var intersectionPointToEndProj = new Vector(intersectionPoint, endPoint);
                double startAngle = new Vector(1, 0, 0).GetIntersectionAngleWithRef(intersectionPointToEndProj, new Vector(0, 0, 1));
                double sweepAngle = intersectionPointToEndProj.GetIntersectionAngle(intersectionPointToStartProj);
                var corner = CurveFactory.CreateCurve<ICurve>(curve1, new Arc(new Axis(intersectionPoint, new Vector(0, 0, 1)), radius, startAngle, startAngle + sweepAngle).Reverse());
                if (corner is IContourCurve movingCurve)
                {
                    movingCurve.Feed = -1;
                }
                
                // corner angle > 0 degree
                if (sweepAngle > 1e-08 && curve1L.EndPoint.Distance(corner.StartPoint) < tolerance)
                {
                    // The result is returned only when the sweep is positive and the trimmed
                    // curve1 ends where the arc starts.
                    return new RoundedCorner(curve1L, corner, null);
                }
            }

            return new RoundedCorner();
        }
    }
}
