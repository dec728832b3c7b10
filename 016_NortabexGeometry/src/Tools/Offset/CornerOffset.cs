/*
 * Builds the offset curves around one corner between two curves. The end point of the first curve
 * and the start point of the second are each moved along their normals by the offset. The corner
 * is then closed with straight extensions of both curves, a trimmed arc, or both. LiftValue sets
 * the split: 0 gives a plain round corner of radius |Offset| at the original corner. 1 gives no
 * arc, and the extensions meet at the point where the two offset tangent lines cross. Slots that
 * are not produced stay null in the returned CornerOffsetCurves.
 */
using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using System.Linq;

namespace Nortabex.Geometry.Tools.Offset
{
	public class CornerOffset
	{
		public CornerOffset(double offset, double liftValue)
		{
			Offset = offset;
			LiftValue = liftValue;
		}

		private double Offset { get; }
		private double LiftValue { get; }

		[ExcludedFromCodeAnalysis]
		public CornerOffsetCurves GetCornerOffsetCurves(ICurve curve1, ICurve curve2)
		{
			const double angleAcceptance = 0.001 * Math.PI / 180;
			var ret = new CornerOffsetCurves();

			// Signed turn angle from the end tangent of curve1 to the start tangent of curve2,
			// measured about +Z. Its sign decides which way the arc is trimmed and which way the
			// extensions point.
			var angle = curve1.EndDerivative.Tangent.GetIntersectionAngleWithRef(curve2.StartDerivative.Tangent, new Vector(0d, 0d, 1d));
			// An offset near zero or a turn of 0.001 degrees or less returns all three slots
			// empty.
			if (Math.Abs(Offset) > 1e-08 && Math.Abs(angle) > angleAcceptance)
			{
				var curveOffset1Start = curve1.EndPointTangentNormal;
				var curveOffset2End = curve2.StartPointTangentNormal;

				var startOffset1 = curveOffset1Start.Point.Translate(curveOffset1Start.Normal.Multiply(Offset));
				var startOffset2 = curveOffset2End.Point.Translate(curveOffset2End.Normal.Multiply(Offset));

				// An angle of about π means the path reverses. The offset tangent lines are then
				// parallel and have no single crossing, so the else branch handles that case.
				if (Math.Abs(angle - Math.PI) > 0.000001)
				{
					var line1 = new Line(startOffset1, curveOffset1Start.Tangent);
					var line2 = new Line(startOffset2, curveOffset2End.Tangent);
					var intersection = new Intersection(line1, line2).IntersectionPoints;
					if (intersection.Count == 1)
					{
						var endOffset1 = curve1.EndPoint;
						var pCenterOffset = intersection.First();

						if (endOffset1.Distance(pCenterOffset) > 1e-10)
						{
							var height1 = startOffset1.Distance(pCenterOffset);
							var height2 = startOffset2.Distance(pCenterOffset);

							var vOffset1 = new Vector(endOffset1, pCenterOffset);
							// The arc center slides from the corner toward the crossing point by
							// the fraction LiftValue. As the center moves, the radius shrinks by
							// (1 - LiftValue), so the arc stays tangent to both extensions.
							// Example: Offset 2 and LiftValue 0.5 give a center halfway along and
							// a radius of 1.
							var arcCenter2 = endOffset1.Translate(vOffset1.Multiply(LiftValue));

							// Gives -1 when Offset and angle have opposite signs. This flips which
							// way the extensions run along the tangents.
							var sign = (Offset < 0 && angle > 0) || (Offset > 0 && angle < 0) ? -1 : 1;
							var pBuffer1 = startOffset1.Translate(curveOffset1Start.Tangent.Multiply(sign * LiftValue * height1));
							var pBuffer2 = startOffset2.Translate(curveOffset2End.Tangent.Multiply(-sign * LiftValue * height2));
							var newRadius = Math.Abs((1 - LiftValue) * Offset);

							var arcOffset2 = PropertyCurveFactory.CreateContourCurve(new Arc(arcCenter2, newRadius));

							// A LiftValue of 0 gives zero-length extensions, so they are left out.
							if (Math.Abs(LiftValue) > 0.00000001)
							{
								ret.OffsetCurve1 = PropertyCurveFactory.CreateContourCurve(curve1, new Line(startOffset1, pBuffer1));
								ret.OffsetCurve2 = PropertyCurveFactory.CreateContourCurve(curve2, new Line(pBuffer2, startOffset2));
							}

							// A LiftValue of 1 gives a zero radius, so no arc is made.
							if (Math.Abs(LiftValue - 1) > 0.00000001)
							{
								// For a negative turn the arc is trimmed from pBuffer2 to pBuffer1
								// and then reversed. In both branches the connection is meant to
								// run from the first extension to the second.
								arcOffset2 = angle > 0
									? PropertyCurveFactory.CreateContourCurve(-1, double.NaN, CurveFactory.CreateCurve(arcOffset2, pBuffer1, pBuffer2))
									: PropertyCurveFactory.CreateContourCurve(-1, double.NaN, CurveFactory.CreateCurve(arcOffset2, pBuffer2, pBuffer1).Reverse());

								ret.Connection = arcOffset2;
							}
						}
					}
				}
				else
				{
					var pBuffer1 = startOffset1.Translate(curveOffset1Start.Tangent.Multiply(Offset * LiftValue));
					var pBuffer2 = startOffset2.Translate(curveOffset2End.Tangent.Multiply(-Offset * LiftValue));

					if (Math.Abs(LiftValue) > 0.00000001)
					{
						ret.OffsetCurve1 = PropertyCurveFactory.CreateContourCurve(curve1, new Line(startOffset1, pBuffer1));
						ret.OffsetCurve2 = PropertyCurveFactory.CreateContourCurve(curve2, new Line(pBuffer2, startOffset2));
					}

					// In the reversal case the arc keeps the full offset radius. Its center sits
					// on curve1's end tangent, Offset * LiftValue ahead of the corner.
					var arcOffset2 = PropertyCurveFactory.CreateContourCurve(new Arc(curveOffset1Start.Point.Translate(curveOffset1Start.Tangent.Multiply(Offset * LiftValue)), Offset));

					if (Math.Abs(LiftValue - 1) > 0.00000001)
					{
						arcOffset2 = angle > 0
							? PropertyCurveFactory.CreateContourCurve(-1, double.NaN, CurveFactory.CreateCurve(arcOffset2, pBuffer1, pBuffer2))
							: PropertyCurveFactory.CreateContourCurve(-1, double.NaN, CurveFactory.CreateCurve(arcOffset2, pBuffer2, pBuffer1).Reverse());

						ret.Connection = arcOffset2;
					}
				}
			}

			return ret;
		}
	}
}
