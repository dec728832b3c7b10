/*
 * Builds a radius dimension as a leader line from a start point to the nearest point on an arc's
 * circle, with an arrow there and the radius text along the line. Create sets the shared Start,
 * Angle, DecimalPlaces and DisplayScale state, which CreateCurves, AdjustStart and TransformText
 * then read and may change, so they must run after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Dimensioning
{
	public class RadiusDimensionFactory : DimensionFactory
	{
		/// <summary>
		/// Direction in radians from the x axis to the vector Start to projection point; it places
		/// both the arrow and the text.
		/// </summary>
		private double Angle { get; set; }
		private IPoint Start { get; set; }

		public RadiusDimension Create(int decimalPlaces, double baseScale, IPoint start, Arc arc)
		{
			return Create(decimalPlaces, baseScale, baseScale, start, arc);
		}

		public RadiusDimension Create(int decimalPlaces, double baseScale, double displayScale, IPoint start, Arc arc)
		{
			DecimalPlaces = decimalPlaces;
			DisplayScale = displayScale;
			Start = start;
			var nearestProjection = start.ProjectOnInfinite(arc).Nearest;
			if (nearestProjection != null)
			{
				var projectionPoint = nearestProjection.Point;
				if (!projectionPoint.IsEqual(start))
				{
					var xAxis = new Vector(1, 0, 0);
					Angle = xAxis.GetNegativeAngleTo(new Vector(Start, projectionPoint));
					var result = CreateCurves(arc, projectionPoint);
					var curves = result.Item2.ToList();
					// Start lies inside the circle; if the built curves cross the arc anywhere but
					// the projection point, Start is moved to the opposite side of that point and
					// the curves are rebuilt.
					if (start.Distance(arc.Center) < arc.Radius)
					{
						if (curves.SelectMany(x => arc.Intersect(x)).Any(x => !x.Point.IsEqual(projectionPoint)))
						{
							Start = start.Mirror(new SimpleAxis(projectionPoint, new Vector(0, 0, 1)));
							Angle = xAxis.GetNegativeAngleTo(new Vector(Start, projectionPoint));
							result = CreateCurves(arc, projectionPoint);
						}
					}

					return new RadiusDimension(decimalPlaces, baseScale, start, arc, result.Item1, result.Item2);
				}
			}

			// Reached when there is no projection or start already lies on the circle: a unit line
			// along the x axis and no curves.
			return new RadiusDimension(decimalPlaces, baseScale, start, arc, new Line(new Point(0, 0, 0), new Point(1, 0, 0)), new List<ICurve>());
		}

		private Tuple<ICurve, IReadOnlyList<ICurve>> CreateCurves(Arc arc, IPoint projectionPoint)
		{
			var dimensionArrow = new DimensionArrow(DisplayScale);
			var dimension = new DimensionString(DisplayScale, (arc.Radius * ScalingFactorSingleton.Instance.InvertedCurrent).ToString($"N{DecimalPlaces}"));
			// Guarantees the leader is at least as long as text plus arrow.
			AdjustStart(dimension.Width + dimensionArrow.Width, projectionPoint);
			var line = new Line(Start, projectionPoint);
			var tangent = line.StartDerivative.Tangent;
			var normal = tangent.GetNormalInXYPlaneToRight();
			var curves = dimensionArrow.Transform(Angle, projectionPoint).ToList();
			curves.AddRange(TransformText(tangent, normal, dimension));
			curves.Add(line);
			return new Tuple<ICurve, IReadOnlyList<ICurve>>(line, curves);
		}

		private void AdjustStart(double width, IPoint end)
		{
			var distance = Start.Distance(end);
			// E.g. width 5 and distance 3: Start is moved to 5 units from end, keeping its
			// direction, so Angle stays valid.
			if (width >= distance)
			{
				Start = new Vector(end, Start).Normalize().Multiply(width).ToPoint().Add(end);
			}
		}

		private IEnumerable<ICurve> TransformText(IVector tangent, IVector normal, DimensionString dimension)
		{
			var translation = new Vector(Start);
			var curves = dimension.Select(x => CurveFactory.CreateCurve(x));
			// For angles strictly between 90° and 270° the text is turned a further half turn so
			// it does not read upside down, and its offset side flips.
			if (!IsAngleLeft())
				return curves
					.Translate(translation)
					.Rotate(new SimpleAxis(Start, new Vector(0, 0, 1)), Angle)
					.Translate(normal.Multiply(-DistanceToMarker * DisplayScale))
					.Translate(tangent.Multiply(dimension.Width));
			return curves
				.Translate(translation)
				.Rotate(new SimpleAxis(Start, new Vector(0, 0, 1)), Angle + Math.PI)
				.Translate(normal.Multiply(DistanceToMarker * DisplayScale));
		}

		private bool IsAngleLeft()
		{
			return Angle > Math.PI / 2 && Angle < Math.PI * 3 / 2;
		}
	}
}
