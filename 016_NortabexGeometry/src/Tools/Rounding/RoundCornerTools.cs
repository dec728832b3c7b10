/*
 * Rounds the corner between two adjacent contour curves with an arc of the given radius.
 * SortCurves first chains the two curves. Without a gap, the pair is reversed when the turn angle
 * about +Z is positive, and the curve roles are swapped when the corner to round is the other
 * junction of a two-curve loop. Both curves are offset by the radius, and the offset intersection
 * nearest the corner becomes the arc center. Projecting that center onto each curve gives the trim
 * points and arc ends. An empty RoundedCorner is returned when the curves have a gap or the
 * offsets do not intersect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Rounding {

	[ExcludedFromCodeAnalysis]
	public class RoundCornerTools : IRoundCornerTools {

		/// <summary>
		///   Rounds corner between the two curves
		/// </summary>
		/// <param name="curve1">First Curve</param>
		/// <param name="curve2">Second Curve</param>
		/// <param name="radius">radius of rounding</param>
		/// <param name="pointNearCorner">Only used if this is a point-on-point corner. In this case, this parameter shows the right direction.</param>
		/// <returns>
		///   Adjust curves
		///   RoundedCorner if at least 1 length of one of the adjusted curves is<= 0
		/// </returns>
		public IRoundedCorner RoundCorner(IContourCurve curve1, IContourCurve curve2, double radius,
			IPoint pointNearCorner = null) {

			const double  toleranceTriming = 1e-08;

			// direction of curves is wrong. Don't rotate them
			var sortCurves = new SortCurves(new List<ICurve> { curve1, curve2 }, TypeOfContour.Open);
			var reversedOneCurve = sortCurves.SortedCurves;
			if (!sortCurves.HasGaps) {

				// The sign of the angle between the first curve's end tangent and the second
				// curve's start tangent, measured about +Z, tells which way the chain turns; a
				// positive angle triggers a reversal.
				var curvesAreInWrongDirection = reversedOneCurve
					                                .First().EndDerivative.Tangent
					                                .GetIntersectionAngleWithRef(reversedOneCurve.Last().StartDerivative.Tangent,
						                                new Vector(0, 0, 1)) >
				                                0;

				reversedOneCurve = curvesAreInWrongDirection ? reversedOneCurve.ReverseDirection().ToList() : reversedOneCurve;

				// split up curves
				var roundedCurvePointersAreInStartPoints = reversedOneCurve[1].EndPoint.IsEqual(reversedOneCurve[0].StartPoint, 1e-10)
				                                           && pointNearCorner != null &&
				                                           reversedOneCurve.First().StartPoint.Distance(pointNearCorner) <
				                                           reversedOneCurve.First().EndPoint.Distance(pointNearCorner);

				curve1 = (IContourCurve) (roundedCurvePointersAreInStartPoints
					         ? reversedOneCurve.Last()
					         : reversedOneCurve.First());
				curve2 = (IContourCurve) (roundedCurvePointersAreInStartPoints
					         ? reversedOneCurve.First()
					         : reversedOneCurve.Last());

				// move curves
				IOffsetCurveFactory offsetCurveFactory = new OffsetCurveFactory(new NoOffsetFeedScaling());
				// Centers of circles of this radius that touch a curve lie on its offset curve, so
				// a point on both offsets is a center touching both curves.
				ICurve curveOfAxes1 = offsetCurveFactory.GetOffsetCurve(curve1, radius);
				ICurve curveOfAxes2 = offsetCurveFactory.GetOffsetCurve(curve2, radius);

				// get intersection
				var intersection = new Intersection(curveOfAxes1, curveOfAxes2, true, toleranceTriming);
				List<IPoint> intersectionPoints = intersection.IntersectionPoints;

				if (intersectionPoints.Count <= 0) {
					return new RoundedCorner();
				}

				// Without pointNearCorner, the junction at curve1's end is taken as the corner.
				// With several intersections, the nearest one wins, and the first one wins on a
				// tie.
				IPoint cornerPoint = pointNearCorner ?? curve1.EndPoint;
				var distances = intersectionPoints.Select(x => x.Distance(cornerPoint)).ToList();
				int minIndex = distances.IndexOf(distances.Min());
				IPoint middlePoint = intersectionPoints[minIndex];

				// cut curve 1
				var nearestPointOnCurve1 = new GeomAPI.GeomAPI_ProjectPointOnCurve(((Point) middlePoint).GpPoint,
					((CurveBase) curve1).GaCurve.Curve(), curve1.Start, curve1.End);
				var projectedPoint1 = new Point(nearestPointOnCurve1.NearestPoint());
				nearestPointOnCurve1.Dispose();
				curve1.Parameter(projectedPoint1, out var paramEt1);
				// Curve1 is kept from its start up to the tangent point. If that piece spans no
				// more than 1e-8 in parameter, it becomes null.
				IContourCurve trimmedCurve1 = Math.Abs(curve1.Start - paramEt1) > toleranceTriming
					                              ? PropertyCurveFactory.CreateContourCurve(curve1, curve1.Start, paramEt1)
					                              : null;

				// cut curve 2
				var nearestPointOnCurve2 = new GeomAPI.GeomAPI_ProjectPointOnCurve(((Point) middlePoint).GpPoint,
					((CurveBase) curve2).GaCurve.Curve(), curve2.Start, curve2.End);
				var projectedPoint2 = new Point(nearestPointOnCurve2.NearestPoint());
				nearestPointOnCurve2.Dispose();
				curve2.Parameter(projectedPoint2, out var paramSt2);
				// Curve2 is kept from the tangent point to its end, with the same 1e-8 parameter
				// threshold.
				IContourCurve trimmedCurve2 = Math.Abs(curve2.End - paramSt2) > toleranceTriming
					                              ? PropertyCurveFactory.CreateContourCurve(curve2, paramSt2, curve2.End)
					                              : null;

				// create round arc
				var roundedArc =
					PropertyCurveFactory.CreateContourCurve(new Arc(new Axis(middlePoint), radius, projectedPoint2, projectedPoint1).Reverse());

				return new RoundedCorner(trimmedCurve1, roundedArc, trimmedCurve2);
			}

			return new RoundedCorner();
		}
	}
}
