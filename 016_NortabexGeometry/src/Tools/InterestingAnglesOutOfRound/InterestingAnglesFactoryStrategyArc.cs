/*
 * Computes, for a contour arc, the wheel contact angle and C-axis angle at the arc's start, at its
 * end, and at each axis direction (0, π/2, π, 3π/2) the arc sweeps through between them. The arc
 * is first rotated about the Z axis through the origin by the polar angle of its center, and
 * CreateAngles then places that center at (arm, 0) on the X axis. Counterclockwise arcs are
 * reversed and the wheel radius negated before the sweep is walked. The results go through
 * TransformBack and are attached to the unrotated arc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry2D.Tools.Profiling;
using Nortabex.Geometry.Core.Classes.Collections;

namespace Nortabex.Geometry.Tools.InterestingAnglesOutOfRound
{
	public class InterestingAnglesFactoryStrategyArc : InterestingAnglesFactoryStrategy
	{
		public override double GetTransformationAngle(ICurve curve)
		{
			var origin = new Point(0, 0, 0);
			var center = ((Arc) curve).Center;
			var quadrantAndAngle = QuadrantAndAngleFactory.CreateQuadrant(new Vector(origin, center));

			return quadrantAndAngle.Angle;
		}

		public override CurveAndInterestingAngles CreateInterestingAngle(ICurve contourCurve, double radiusWheel, bool isExternalGrinding)
		{
            // Counterclockwise arcs are reversed and the wheel radius negated, so Radius +
            // radiusWheel in CreateAngles becomes Radius minus the wheel radius for them.
            var turnedCcw = ((Arc) contourCurve).RotationDirection == Direction.CounterClockWise;

			var curveAsArc = (Arc) contourCurve;

			var origin = new Point(0, 0, 0);
            var transformationAngle = this.GetTransformationAngle(contourCurve);
            var transformed = (Arc)((CurveBase)curveAsArc).Rotate(new SimpleAxis(origin, new Vector(0, 0, -1)), transformationAngle);
            
            if (turnedCcw)
            {
                transformed = (Arc)((CurveBase)transformed).Reverse();
                radiusWheel = -radiusWheel;
            }

            // Both end angles are taken around the rotated center, so the angle list is expressed
            // in the arc's own polar frame, not around the origin.
            var startPointAnlge = QuadrantAndAngleFactory.CreateQuadrant(new Vector(transformed.Center, ((CurveBase)transformed).StartPoint));
            var endPointAnlge = QuadrantAndAngleFactory.CreateQuadrant(new Vector(transformed.Center, ((CurveBase)transformed).EndPoint));
            
			var listOfAnglesToCheck = CreateListOfAnglesToCheck(startPointAnlge, endPointAnlge);
            
            var bundle = CreateBundleAndTransformBack(radiusWheel, transformed, transformationAngle, curveAsArc, listOfAnglesToCheck, isExternalGrinding);

            // The points were computed along the reversed arc, which is why Reverse is applied
            // before the bundle is rebuilt with the same curve.
            if (turnedCcw)
            {
                var points = bundle.InterestingPoints;
                points.Reverse();
                return new CurveAndInterestingAngles(bundle.CurrentCurve, points);
            }

			return bundle;
		}

		/// <summary>
		/// Treats the Quadrant values as a ring of eight and counts the indices strictly between
		/// start and end, moving upward with wrap-around. An arc starting and ending in the same
		/// quadrant counts either none or all seven others, depending on whether its end angle lies
		/// ahead of its start angle.
		/// </summary>
		public static int GetAllQuadrantsBetween(QuadrantAndAngle startQuadrantAndAngle, QuadrantAndAngle endQuadrantAndAngle)
		{
			var startQuadrant = startQuadrantAndAngle.Quadrant;
			var endQuadrant = endQuadrantAndAngle.Quadrant;
			var startAngle = startQuadrantAndAngle.Angle;
			var endAngle = endQuadrantAndAngle.Angle;

			if (startQuadrant == endQuadrant)
			{
				if (startQuadrant != Quadrant.FirstQuadrant)
				{
					if (startAngle >= endAngle)
						return 7;
					return 0;
				}

				// In the first quadrant, an angle above π/2 counts as coming before one below it,
				// as across a wrap through zero. An angle of exactly π/2 matches no entry, so
				// First throws InvalidOperationException.
				var dic = new Dictionary<Func<bool>, int>
				{
					{() => startAngle < Math.PI / 2 && endAngle < Math.PI / 2 && startAngle >= endAngle, 7},
					{() => startAngle < Math.PI / 2 && endAngle < Math.PI / 2 && startAngle < endAngle, 0},
					{() => startAngle < Math.PI / 2 && endAngle > Math.PI / 2, 7},
					{() => startAngle > Math.PI / 2 && endAngle < Math.PI / 2, 0},
					{() => startAngle > Math.PI / 2 && endAngle > Math.PI / 2 && startAngle >= endAngle, 7},
					{() => startAngle > Math.PI / 2 && endAngle > Math.PI / 2 && startAngle < endAngle, 0}
				};

				return dic.First(x => x.Key()).Value;
			}

			// Example: start 6, end 1 gives 9 - 6 - 1 = 2, covering indices 7 and 0.
			endQuadrant = startQuadrant > endQuadrant ? endQuadrant + 8 : endQuadrant;

			return endQuadrant - startQuadrant - 1;
		}
        

		/// <summary>
		/// Returns the curve parameter at polar angle angle, the C-axis angle of the wheel-center
		/// point at that angle, and the contact angle as that C-axis angle minus angle. Non-arc
		/// curves use their start point as the center and the wheel radius alone as the distance.
		/// </summary>
		public (double parameter, double contactAngle, double cAxis) CreateAngles(ICurve curve, double radiusWheel, double angle, bool isExternalGrinding)
		{
            // Polar angle, seen from the origin, of the point at angle phi on a circle of radius
            // distance centred at (offsetX, 0).
            double GetCAxisPosition(double phi, double distance, double offsetX)
            {
                var x = Math.Cos(phi) * distance + offsetX;
                return Math.Atan2(Math.Sin(phi) * distance, x);
            }

			var arc = curve as Arc;
            var distanceFromCAxis = arc != null ? arc.Radius + radiusWheel : radiusWheel;

            var curveCenter = curve as Arc != null ? ((Arc)curve).Center : curve.StartPoint;
            var origin = new Point(0, 0, 0);
            var arm = origin.Distance(curveCenter);
            var max = GetCAxisPosition(angle, distanceFromCAxis, arm);
            
	        double GetContactAngle(double phi)
	        {

	            var calculatedContactAngle = max - phi;
	            if (radiusWheel > 0 && !isExternalGrinding)
	            {
	                //machen beim außen schleifen probleme, deswegen wird hier geprüft, ob innen oder außen geschliffen wird
                    calculatedContactAngle += Math.PI;
	            }
	            //machen beim außen schleifen probleme, deswegen wird hier geprüft, ob innen oder außen geschliffen wird
                else if (radiusWheel < 0 && isExternalGrinding) calculatedContactAngle -= Math.PI;
                // Only the lower side is wrapped: -0.4 + π stays about 2.74, while -3.5 becomes
                // about 2.78.
                if (calculatedContactAngle < -Math.PI) calculatedContactAngle += 2 * Math.PI;

	            return calculatedContactAngle;
	        }

            var contactAngle = GetContactAngle(angle);
            return (parameter: this.GetParameter(curve, angle), contactAngle, cAxis: max);
		}

        /// <summary>
        /// Builds the point at angle phi on the arc around its center's X and Y (Z set to 0) and
        /// asks the arc for its parameter within 1e-8. A point not found on the arc throws
        /// NotSupportedException.
        /// </summary>
        protected virtual double GetParameter(ICurve curve, double phi)
        {
            var arc = (Arc) curve;
            var o = new Vector(arc.Center);
            if (((CurveBase) arc).Parameter(new Point(Math.Cos(phi) * arc.Radius + o.X, Math.Sin(phi) * arc.Radius + o.Y, 0), out var parameter, 0.00000001))
            {
                parameter = parameter >= Math.PI*2 ? parameter - Math.PI*2 : parameter;
                return parameter;
            }
            throw new NotSupportedException();
        }
        
		/// <summary>
		/// Example: start in quadrant 1 and end in quadrant 4 give two indices between (2 and 3),
		/// and only the even one adds π/2, so the list is [start angle, π/2, end angle].
		/// </summary>
		protected static List<double> CreateListOfAnglesToCheck(QuadrantAndAngle angleToStart, QuadrantAndAngle angleToEnd)
		{
			var quadrantsBetweenStartAndEnd = GetAllQuadrantsBetween(angleToStart, angleToEnd);
			var list = new List<double>();

			list.Add(angleToStart.Angle);
			for (var i = 0; i < quadrantsBetweenStartAndEnd; i++)
			{
				var currentQuadrant = (((int) angleToStart.Quadrant) + i + 1) % 8;
				// Only even indices are axis directions, and QuadrantToAngle has keys for those
				// alone.
				if (currentQuadrant % 2 == 0)
				{
					list.Add(QuadrantToAngle(currentQuadrant));
				}
			}
			list.Add(angleToEnd.Angle);

			return list;
		}
		
        private CurveAndInterestingAngles CreateBundleAndTransformBack<T>(double radiusWheel, T rotatedArc, double transformationAngle, T originalArc, List<double> listOfAnglesToCheck, bool isExternalGrinding)
            where T : ICurve
        {
            var rotatedArcT = rotatedArc as Arc;
            
            // Each angle is evaluated on the rotated arc, while the bundle keeps the original arc
            // as its curve.
            var angles = listOfAnglesToCheck.Select(x => CreateAngles((ICurve)rotatedArcT, radiusWheel, x, isExternalGrinding)).ToList();
            var anglesTransformed = InterestingAnglesFactoryStrategy.TransformBack(angles, transformationAngle);

            var bundle = new CurveAndInterestingAngles(originalArc, anglesTransformed);

            return bundle;
        }

        private static double QuadrantToAngle(int quadrantNumber)
        {
            return new Dictionary
                <int, double>
                {
                    {0, 0},
                    {2, Math.PI / 2.0},
                    {4, Math.PI},
                    {6, Math.PI * 3.0 / 2.0}
                }[quadrantNumber];
        }
    }
}
