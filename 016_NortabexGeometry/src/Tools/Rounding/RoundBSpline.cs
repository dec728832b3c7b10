/*
 * Replaces the parts of a B-spline that are curved too tightly for a given rounding radius with
 * arcs of that radius. The constructor does all the work by calling Round, so RoundedSpline is
 * complete when construction returns. Round first lets HandleStart deal with a collision at the
 * spline start, which can add an arc and lower SpecialEndParameter. It then walks forward in
 * StepSize increments, asking RoundBSplineHelper where a tangential arc first collides with the
 * spline. Each collision yields the spline piece before it and a bridging arc, until
 * SpecialEndParameter is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Logging.Aspects;
using Nortabex.BLACKCAMSolution.Logging.Enums;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry.Tools.Rounding {

	public class RoundBSpline {

		public RoundBSpline(ContourBSpline bSpline, double roundingRadius) {
			Spline = bSpline;
			RoundingRadius = Math.Abs(roundingRadius);
			// StepSize is the parameter increment for about 0.1 length units; e.g. Start 0, End 1,
			// Length 50 gives 1 / 500 = 0.002. The 1e-12 floor keeps the step positive, and it
			// also applies when a zero length drives the quotient to zero.
			StepSize = Math.Max((bSpline.End - bSpline.Start) / (bSpline.Length / 0.1), 1e-12);
			RoundingDone = false;
			RoundedSpline = new List<IContourCurve>();
			RoundBSplineHelper = new RoundBSplineHelper(bSpline, roundingRadius);
			Round();
		}

		public bool RoundingDone { get; private set; }
		public List<IContourCurve> RoundedSpline { get; private set; }
		private double RoundingRadius { get; }
		private ICurve Spline { get; }
		private double SpecialEndParameter { get; set; }
		private double StepSize { get; }
		private RoundBSplineHelper RoundBSplineHelper { get; }

		[LogMethodCall]
		[LogProperties(nameof(RoundingDone), LogBehavior.OnlyAtParameterCallExit, Level.FullInfo)]
		private void Round() {
			// This is reset before HandleStart because rounding across the seam of a closed spline
			// lowers it, and the main loop must then stop where that seam arc begins.
			SpecialEndParameter = Spline.End;
			double currentParameter = HandleStart();
			do {
				// This marks the start of the plain spline piece that precedes the next arc, or
				// that runs to the end when no collision is left.
				double lastParameter = currentParameter;
				(double startRoundingParameter, double endRoundingParameter) = GetCollisionParameterForArc(currentParameter);
				currentParameter = endRoundingParameter;

				// This branch is taken when the search returned (SpecialEndParameter,
				// SpecialEndParameter) because no collision is left, so only the remaining spline
				// tail is added.
				if (currentParameter <= startRoundingParameter) {
					if (SpecialEndParameter > lastParameter) {
						RoundedSpline.Add((IContourCurve) CurveFactory.CreateCurve(Spline, lastParameter, SpecialEndParameter));
					}
				} else {
					if (startRoundingParameter > lastParameter) {
						RoundedSpline.Add((IContourCurve) CurveFactory.CreateCurve(Spline, lastParameter, startRoundingParameter));
					}

					var arc = GetCwArc(startRoundingParameter, currentParameter, startRoundingParameter);
					RoundedSpline.Add(PropertyCurveFactory.CreateContourCurve(Spline, arc));
				}
			} while (currentParameter < SpecialEndParameter);

			// GetCwArc returns null for arcs whose end points are too close, and zero-length
			// pieces can arise at boundaries, so both are removed here.
			RoundedSpline = RoundedSpline.Where(x => x != null && x.Length > 1e-10).ToList();

			RoundingDone = true;
		}

		/// <summary>
		/// The result is the parameter from which Round's main loop starts.
		/// </summary>
		private double HandleStart() {
			if (RoundBSplineHelper.HasIntersectionAtStart()) {
				return
					((ContourBSpline) Spline).IsClosed()
						? RoundTransitionOfClosedSpline()
						: RoundOpenSpline();
			}

			return Spline.Start;

			#region local functions

			double RoundTransitionOfClosedSpline() {
				// The search runs backwards from the spline end for the last parameter whose
				// tangential arc is collision-free; it is then refined to the exact contact point.
				double lastInaccParam = RoundBSplineHelper.GetLastInaccurateParameterWithoutCollision(StepSize);
				lastInaccParam = GetExactSplineParameterForArcContactBeforeCollision(lastInaccParam);

				double endArcParameter = RoundBSplineHelper.GetSplineParameterForArcEndPoint(lastInaccParam);
				var arc = GetCwArc(lastInaccParam, endArcParameter, lastInaccParam);

				RoundedSpline.Add(PropertyCurveFactory.CreateContourCurve(Spline, arc));

				// The main loop must stop here, because the arc just added already covers the span
				// from this parameter across the seam to endArcParameter.
				SpecialEndParameter = lastInaccParam;
				return endArcParameter;
			}

			double RoundOpenSpline() {
				double firstInaccParam = RoundBSplineHelper.GetFirstInaccurateParameterWithoutCollision(StepSize);

				// NaN means every sampled parameter collides, so the whole open spline is replaced
				// by a single arc joining its end points.
				if (!double.IsNaN(firstInaccParam)) {
					return RoundStartOfOpenSpline(firstInaccParam);
				}

				return RoundHoleOpenSpline();
			}

			double RoundStartOfOpenSpline(double endArcParameter) {
				endArcParameter = GetExactSplineParameterForArcContactAfterCollision(endArcParameter);
				// The arc runs from the spline start to the refined contact point, and its center
				// is taken at that contact point.
				var arc = GetCwArc(Spline.Start, endArcParameter, endArcParameter);
				RoundedSpline.Add(PropertyCurveFactory.CreateContourCurve(Spline, arc));
				return endArcParameter;
			}

			#endregion
		}

		/// <summary>
		/// The center comes from parameterForCenter, not from either end. The arc is built from the
		/// end point to the start point around +Z and then reversed, so it runs from startParameter
		/// to endParameter.
		/// </summary>
		private ICurve GetCwArc(double startParameter, double endParameter, double parameterForCenter) {
			IPoint center = RoundBSplineHelper.GetArcCenterAtGivenSplinePosition(parameterForCenter);
			IPoint endPt = Spline.Point(endParameter);
			IPoint startPt = Spline.Point(startParameter);

			if (!CurveFactory.DistanceNotTooShort(endPt, startPt)) {
				return null;
			}

			return new Arc(new Axis(center, new Vector(0, 0, 1)), RoundingRadius,
				Spline.Point(endParameter), Spline.Point(startParameter)).Reverse();
		}

		private (double startParam, double endParam) GetCollisionParameterForArc(double startParameter) {
			// The helper scans forward from startParameter in StepSize steps, up to
			// SpecialEndParameter, for the first parameter whose tangential arc collides with the
			// spline.
			startParameter = RoundBSplineHelper.GetNextInaccurateParameterWithCollision(startParameter, StepSize, SpecialEndParameter);

			if (double.IsNaN(startParameter)) {
				return (SpecialEndParameter, SpecialEndParameter);
			}

			// Stepping back one StepSize gives the last sampled parameter without collision, which
			// the bisection then narrows to the contact point.
			startParameter = GetExactSplineParameterForArcContactBeforeCollision(startParameter - StepSize);
			double endArcParameter = RoundBSplineHelper.GetSplineParameterForArcEndPoint(startParameter);

			return (startParameter, endArcParameter);
		}

		/// <summary>
		/// This is a bisection over [p, p + StepSize], assuming p is free of collision. A colliding
		/// midpoint lowers the upper bound and a free one raises the lower bound. The search ends
		/// at width 1e-14, or when the width stops shrinking because of floating-point limits. The
		/// result is always the largest tested collision-free parameter.
		/// </summary>
		private double GetExactSplineParameterForArcContactBeforeCollision(double paramWithoutCollision) {
			double midMark;
			double startLoop = paramWithoutCollision;
			double endLoop = paramWithoutCollision + StepSize;
			bool collides;
			double r;

			do {
				r = endLoop - startLoop;
				midMark = (startLoop + endLoop) / 2;
				collides = RoundBSplineHelper.TangentialArcCollidesWithSpline(midMark);

				endLoop = collides ? midMark : endLoop;
				startLoop = collides ? startLoop : midMark;
			} while (endLoop - startLoop > 1e-14 && endLoop - startLoop != r);

			return !collides ? midMark : startLoop;
		}

		/// <summary>
		/// This mirrors the search above over [p − StepSize, p]. Colliding midpoints raise the
		/// lower bound, so the interval closes on where the tangential arc stops colliding after a
		/// collision zone, with tolerance 1e-13.
		/// </summary>
		private double GetExactSplineParameterForArcContactAfterCollision(double paramWithoutCollision) {
			double midMark;
			double startLoop = paramWithoutCollision - StepSize;
			double endLoop = paramWithoutCollision;
			bool collides;
			double r;

			do {
				r = endLoop - startLoop;
				midMark = (startLoop + endLoop) / 2;
				collides = RoundBSplineHelper.TangentialArcCollidesWithSpline(midMark);

				endLoop = collides ? endLoop : midMark;
				startLoop = collides ? midMark : startLoop;
			} while (endLoop - startLoop > 1e-13 && endLoop - startLoop != r);

			return !collides ? midMark : startLoop;
		}

		private double RoundHoleOpenSpline() {
			// Circles of the rounding radius around both end points meet at the possible centers
			// of an arc through both points.
			Arc2D arc2DA = new Arc2D(new Axis2D(Spline.StartPoint.ToPoint2D()), RoundingRadius, 0, 2 * Math.PI);
			Arc2D arc2DB = new Arc2D(new Axis2D(Spline.EndPoint.ToPoint2D()), RoundingRadius, 0, 2 * Math.PI);
			var intersectionPointsOfArcs = Intersection2DTools.IntersectionArcArc(arc2DA, arc2DB);

			IPointTangentNormal pointTangentNormal = new Line(Spline.StartPoint, Spline.EndPoint).MiddlePointTangentNormal;
			IPoint translatedMiddlePoint = pointTangentNormal.Point.Translate(pointTangentNormal.Normal);

			// Of the candidate centers, the one nearest the chord midpoint shifted along the chord
			// normal is chosen, which picks one side of the chord.
			var centerPoint = intersectionPointsOfArcs.OrderBy(p => p.Distance(translatedMiddlePoint.ToPoint2D())).First();
			var arc = new Arc(new Axis(new Point(centerPoint.X, centerPoint.Y, 0), new Vector(0, 0, 1)), RoundingRadius, Spline.EndPoint,
				Spline.StartPoint);
			RoundedSpline.Add(PropertyCurveFactory.CreateContourCurve(Spline, arc.Reverse()));
			// The returned value lies past Spline.End, so the loop in Round begins beyond the
			// spline's parameter range.
			return Spline.End + 0.1;
		}
	}
}
