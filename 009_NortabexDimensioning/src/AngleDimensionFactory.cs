using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Dimensioning
{
	/// <summary>
	/// Class to create <see cref="AngleDimension"/> instances.
	/// </summary>
	[ExcludedFromCodeAnalysis]
	public class AngleDimensionFactory : DimensionFactory
	{
		/// <summary>
		/// Set per build and read by the text placement helpers, so one factory instance must not
		/// build two dimensions at once.
		/// </summary>
		private IVector Tangent { get; set; }

		private IVector Normal { get; set; } // normal at text position

		/// <summary>
		/// Creates an <see cref="AngleDimension"/> instance using the base scale as display scale.
		/// </summary>
		/// <param name="orientation"> The position of the angle dimension relative to its lines (e.g. external or internal). </param>
		/// <param name="decimalPlaces"> The number of displayed decimal places. </param>
		/// <param name="baseScale"> The base scale. </param>
		/// <param name="textPosition"> The text position of the angle dimension. </param>
		/// <param name="line1"> The first line of the angle dimension. </param>
		/// <param name="line2"> The second line of the angle dimension. </param>
		/// <returns> an <see cref="AngleDimension"/> instance. </returns>
		public AngleDimension Build(int orientation, int decimalPlaces, double baseScale, IPoint textPosition, Line line1, Line line2)
		{
			return Build(orientation, decimalPlaces, baseScale, baseScale, textPosition, line1, line2);
		}

		/// <summary>
		/// Creates an <see cref="AngleDimension"/> instance.
		/// </summary>
		/// <param name="orientation"> The position of the angle dimension relative to its lines (e.g. external or internal). </param>
		/// <param name="decimalPlaces"> The number of displayed decimal places. </param>
		/// <param name="baseScale"> The base scale. </param>
		/// <param name="displayScale"> The display scale. </param>
		/// <param name="textPosition"> The text position of the angle dimension. </param>
		/// <param name="line1"> The first line of the angle dimension. </param>
		/// <param name="line2"> The second line of the angle dimension. </param>
		/// <returns> an <see cref="AngleDimension"/> instance. </returns>
		public AngleDimension Build(int orientation, int decimalPlaces, double baseScale, double displayScale, IPoint textPosition, Line line1, Line line2)
		{
			DecimalPlaces = decimalPlaces;
			DisplayScale = displayScale;
			TextPosition = textPosition;
			var lines = GetLines(orientation, line1, line2);
			var (selectable, curves) = GetCurves(lines);
			return new AngleDimension(orientation, DecimalPlaces, baseScale, textPosition, line1, line2, selectable, curves);
		}

		/// <summary>
		/// Orientation picks which lines are reversed: 0 keeps both, 1 reverses only the first, 3
		/// reverses only the second, any other value reverses both.
		/// </summary>
		private (Line, Line) GetLines(int orientation, Line line1, Line line2)
		{
			return ((orientation == 0 || orientation == 3) ? line1 : (Line)line1.Reverse(), (orientation == 0 || orientation == 1) ? line2 : (Line)line2.Reverse());
		}

		private (ICurve Selectable, IReadOnlyList<ICurve> Curves) GetCurves((Line, Line) lines)
		{
			// Parallel lines have no intersection, and a text position on the vertex gives no
			// radius or direction; both yield a dimension with no selectable curve and no curves.
			var intersection = lines.Item1.Intersect(lines.Item2);
			if (intersection is null || intersection.IsEqual(TextPosition))
				return (null, new List<ICurve>());
			Normal = new Vector(intersection, TextPosition).Normalize();
			// Tangent is the normal turned a quarter turn about Z, so the text runs along the arc
			// at the text position.
			Tangent = Normal.Rotate(new Vector(0, 0, 1), System.Math.PI / 2).Normalize();
			return GetArcAndCurves(intersection, lines);
		}

		private (ICurve, IReadOnlyList<ICurve>) GetArcAndCurves(IPoint intersection, (Line, Line) lines)
		{
			var xAxis = new Vector(1, 0, 0);
			var angle1 = xAxis.GetNegativeAngleTo(lines.Item1.StartDerivative.Tangent);
			var angle2 = xAxis.GetNegativeAngleTo(lines.Item2.StartDerivative.Tangent);
			var angleLocation = xAxis.GetNegativeAngleTo(new Vector(TextPosition.Translate(new Vector(intersection.Multiply(-1)))));
			// Ordering the lines by direction angle lets the arc run from the smaller to the
			// larger angle.
			if (angle1 > angle2)
			{
				var tmpLine = lines.Item2;
				lines.Item2 = lines.Item1;
				lines.Item1 = tmpLine;
				angle1 = xAxis.GetNegativeAngleTo(lines.Item1.StartDerivative.Tangent);
				angle2 = xAxis.GetNegativeAngleTo(lines.Item2.StartDerivative.Tangent);
			}

			// If the text position lies outside that span, swapping the lines makes the arc take
			// the other side, so it passes through the text position.
			if (!AngleLocationIsBetween(angle1, angle2, angleLocation))
			{
				var tmpLine = lines.Item2;
				lines.Item2 = lines.Item1;
				lines.Item1 = tmpLine;
				angle1 = xAxis.GetNegativeAngleTo(lines.Item1.StartDerivative.Tangent);
				angle2 = xAxis.GetNegativeAngleTo(lines.Item2.StartDerivative.Tangent);
			}

			// The arc passes through the text position, so the value sits on the arc.
			var radius = intersection.Distance(TextPosition);
			var arc = new Arc(new Axis(intersection), radius, angle1, angle2);
			// Converts radians to degrees, for example PI/2 gives 90.
			var angle = VectorExtensions.GetNegativeAngleTo(lines.Item1.StartDerivative.Tangent, lines.Item2.StartDerivative.Tangent) * (180 / System.Math.PI);
			var text = new DimensionString(DisplayScale, angle.ToString($"N{DecimalPlaces}") ?? "");
			var curves = GetCurvesInternal(new Vector(1, 0, 0).GetNegativeAngleTo(Tangent), text).ToList();
			// The start arrow is turned by PI so it points back along the arc, away from the end
			// arrow.
			TransformArrow(new Vector(1, 0, 0).GetNegativeAngleTo(arc.StartDerivative.Tangent) + System.Math.PI, arc.StartPoint, curves);
			TransformArrow(new Vector(1, 0, 0).GetNegativeAngleTo(arc.EndDerivative.Tangent), arc.EndPoint, curves);
			curves.Add(arc);
			AddLinesToCurves(lines, arc, curves);
			return (arc, curves);
		}

		/// <summary>
		/// Adds an extension line from a line's end to the arc end only when the arc does not
		/// already touch that line.
		/// </summary>
		private void AddLinesToCurves((Line, Line) lines, Arc arc, List<ICurve> curves)
		{
			if (!lines.Item2.IsPointOnCurve(arc.EndPoint))
				curves.Add(new Line(lines.Item2.EndPoint, arc.EndPoint));
			if (!lines.Item1.IsPointOnCurve(arc.StartPoint))
				curves.Add(new Line(lines.Item1.EndPoint, arc.StartPoint));
		}

		private bool AngleLocationIsBetween(double angle1, double angle2, double angleLocation)
		{
			if (angle1 > angle2)
				MiscTools.Swap(ref angle1, ref angle2);
			return angleLocation >= angle1 && angleLocation <= angle2;
		}

		private void TransformArrow(double atAngle, IPoint point, List<ICurve> curves)
		{
			curves.AddRange(new DimensionArrow(DisplayScale).Transform(atAngle, point));
		}

		private IEnumerable<ICurve> GetCurvesInternal(double atAngle, DimensionString text)
		{
			var textCurves = text.Select(curve => CurveFactory.CreateCurve(curve, 0));
			// Text whose direction would read upside down is turned by PI and offset with the
			// flipped tangent and normal, so it stays readable.
			if (!IsAngleBelow270Degrees(atAngle))
				return textCurves.Transform(atAngle, GetTranslation(text.Width, Tangent, Normal));
			return textCurves.Transform(atAngle - System.Math.PI, GetTranslation(text.Width, Tangent.Multiply(-1), Normal.Multiply(-1)));
		}

		/// <summary>
		/// True for angles strictly between 90 and 270 degrees, despite the name; the bounds are
		/// excluded.
		/// </summary>
		internal static bool IsAngleBelow270Degrees(double atAngle)
		{
			return atAngle > System.Math.PI / 2 && atAngle < System.Math.PI * 3 / 2;
		}

		private IPoint GetTranslation(double width, IVector tangent, IVector normal)
		{
			// Moves the text by half its width along the tangent and three display units against
			// the normal, so it sits beside the arc.
			var translation = tangent.Multiply(0.5 * width).Add(normal.Multiply(-DistanceToMarker * DisplayScale)).ToPoint();
			return TextPosition.Add(translation);
		}
	}
}
