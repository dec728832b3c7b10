/*
 * Builds length and diameter dimensions. Each build first stores its inputs in the factory's
 * properties through Initialize, and the private helpers then read that shared state to place the
 * dimension line, text, arrows and extension lines. Initialize must therefore run before
 * GetAngleToBaseLine, CreateCurves or AddVerticalMarkers, and an instance holds the state of only
 * the build in progress. Orientation 0 measures along start to end, 1 along X and any other value
 * along Y. Diameter builds use the aligned form with points taken from the arc when one is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;

namespace Nortabex.Dimensioning
{
    [ExcludedFromCodeAnalysis]
    public class LengthDimensionFactory : DimensionFactory
    {
        /// <summary>
        /// Put in front of the formatted measured value in the dimension text.
        /// </summary>
        private string Prefix { get; set; }
        private IPoint Start { get; set; }
        private IPoint End { get; set; }
        /// <summary>
        /// Right-hand normal of the tangent in the XY plane; offsets along it move points parallel
        /// to the base line.
        /// </summary>
        private IVector Normal { get; set; }
        private IVector Tangent { get; set; }
        private Line BaseLine { get; set; }

        /// <summary>
        /// Uses the base scale as the display scale too.
        /// </summary>
        public LengthDimension BuildDiameter(int orientation, int decimalPlaces, double baseScale, string prefix, IPoint start, IPoint end, IPoint textPosition, Arc arc)
        {
            return BuildDiameter(orientation, decimalPlaces, baseScale, baseScale, prefix, start, end, textPosition, arc);
        }

        public LengthDimension BuildDiameter(int orientation, int decimalPlaces, double baseScale, double displayScale, string prefix, IPoint start, IPoint end, IPoint textPosition, Arc arc)
        {
            // With an arc, the caller's start and end are replaced by the arc's points; without
            // one they are used as given.
            if (arc != null)
            {
                var points = DiameterDimensionTools.GetPointsOnArc(orientation, textPosition, arc);
                start = points.Item1;
                end = points.Item2;
            }
            Initialize(decimalPlaces, displayScale, prefix, start, end, textPosition, new Line(start, end));
            var angle = GetAngleToBaseLine();
            // The sign is negative when the text is left of the base line, so that, with Normal
            // pointing right, the shifted points land on the text's side at the text's distance
            // from the line.
            var distance = (TextPosition.IsLeftOf(BaseLine) ? -1 : 1) * TextPosition.ProjectOnInfinite(BaseLine).Nearest.Distance;
            var startPoint = Start.Translate(Normal.Multiply(distance));
            var endPoint = End.Translate(Normal.Multiply(distance));
            var result = CreateCurves(angle, startPoint, endPoint);
            var curves = result.Item2.ToList();
            // Leader from the text to the shifted start point.
            curves.Add(new Line(TextPosition, startPoint));
            AddVerticalMarkers(startPoint, endPoint, curves);

            // The dimension stores baseScale, while displayScale only sized the drawn text and
            // arrows.
            return new DiameterDimension(orientation, decimalPlaces, baseScale, start, end, TextPosition, BaseLine, prefix, arc, result.Item1, curves);
        }

        public LengthDimension BuildAbsoluteLength(int orientation, int decimalPlaces, double baseScale, string prefix, IPoint start, IPoint end, IPoint textPosition)
        {
            return BuildAbsoluteLength(orientation, decimalPlaces, baseScale, baseScale, prefix, start, end, textPosition);
        }

        /// <summary>
        /// Any orientation other than 0 or 1 falls to the Y case.
        /// </summary>
        public LengthDimension BuildAbsoluteLength(int orientation, int decimalPlaces, double baseScale, double displayScale, string prefix, IPoint start, IPoint end, IPoint textPosition)
        {
            switch (orientation)
            {
                case 0:
                    return BuildLength(orientation, decimalPlaces, baseScale, displayScale, prefix, start, end, textPosition);
                case 1:
                    return BuildLengthX(orientation, decimalPlaces, baseScale, displayScale, prefix, start, end, textPosition);
                default:
                    return BuildLengthY(orientation, decimalPlaces, baseScale, displayScale, prefix, start, end, textPosition);
            }
        }

        private LengthDimension BuildLength(int orientation, int decimalPlaces, double baseScale, double displayScale, string prefix, IPoint start, IPoint end, IPoint textPosition)
        {
            Initialize(decimalPlaces, displayScale, prefix, start, end, textPosition, new Line(start, end));
            var angle = GetAngleToBaseLine();
            var distance = (TextPosition.IsLeftOf(BaseLine) ? -1 : 1) * TextPosition.ProjectOnInfinite(BaseLine).Nearest.Distance;
            var startPoint = Start.Translate(Normal.Multiply(distance));
            var endPoint = End.Translate(Normal.Multiply(distance));
            var result = CreateCurves(angle, startPoint, endPoint);
            var curves = result.Item2.ToList();
            curves.Add(new Line(TextPosition, startPoint));
            AddVerticalMarkers(startPoint, endPoint, curves);

            return new LengthDimension(orientation, decimalPlaces, baseScale, start, end, TextPosition, BaseLine, prefix, result.Item1, curves);
        }

        private LengthDimension BuildLengthX(int orientation, int decimalPlaces, double baseScale, double displayScale, string prefix, IPoint start, IPoint end, IPoint textPosition)
        {
            // A fixed +X base line makes the angle and tangent independent of the measured points.
            Initialize(decimalPlaces, displayScale, prefix, start, end, textPosition,
                new Line(new Point(0, 0, 0), new Point(1, 0, 0)));
            var angle = GetAngleToBaseLine();
            // The dimension line sits at the text's Y; for example, start (2,0), end (8,5) and
            // text (0,10) give (2,10) and (8,10), so the measured length is 6.
            var startPoint = new Point(Start.X, TextPosition.Y, 0);
            var endPoint = new Point(End.X, TextPosition.Y, 0);
            // Points are passed left to right so arrows and text keep one direction; the measured
            // distance is the same in either order.
            var result = Start.X < End.X ? CreateCurves(angle, startPoint, endPoint) : CreateCurves(angle, endPoint, startPoint);
            var curves = result.Item2.ToList();
            AddVerticalMarkers(startPoint, endPoint, curves);

            return new LengthDimension(orientation, decimalPlaces, baseScale, start, end, TextPosition, BaseLine, prefix, result.Item1, curves);
        }

        private LengthDimension BuildLengthY(int orientation, int decimalPlaces, double baseScale, double displayScale, string prefix, IPoint start, IPoint end, IPoint textPosition)
        {
            Initialize(decimalPlaces, displayScale, prefix, start, end, textPosition,
                new Line(new Point(0, 0, 0), new Point(0, 1, 0)));
            var angle = GetAngleToBaseLine();
            var startPoint = new Point(TextPosition.X, Start.Y, 0);
            var endPoint = new Point(TextPosition.X, End.Y, 0);
            // Same as the X case, ordering by Y from bottom to top.
            var result = Start.Y < End.Y ? CreateCurves(angle, startPoint, endPoint) : CreateCurves(angle, endPoint, startPoint);
            var curves = result.Item2.ToList();
            AddVerticalMarkers(startPoint, endPoint, curves);

            return new LengthDimension(orientation, decimalPlaces, baseScale, start, end, TextPosition, BaseLine, prefix, result.Item1, curves);
        }

        private void Initialize(int decimalPlaces, double displayScale, string prefix, IPoint start, IPoint end, IPoint textPosition, Line baseLine)
        {
            DisplayScale = displayScale;
            DecimalPlaces = decimalPlaces;
            Start = start;
            End = end;
            TextPosition = textPosition;
            BaseLine = baseLine;
            Prefix = prefix;
            // Tangent and Normal are derived from the base line, so they must be set after
            // BaseLine.
            Tangent = BaseLine.StartDerivative.Tangent;
            Normal = Tangent.GetNormalInXYPlaneToRight();
        }

        private double GetAngleToBaseLine()
        {
            return new Vector(1, 0, 0).GetNegativeAngleTo(BaseLine.StartDerivative.Tangent);
        }

        private Tuple<ICurve, IEnumerable<ICurve>> CreateCurves(double angle, IPoint start, IPoint end)
        {
            // The value is the distance times the inverted current scaling factor, formatted with
            // "N" plus the decimal places; with 2 places, 6 becomes "6.00" in the current culture.
            var text = new DimensionString(DisplayScale, Prefix + (start.Distance(end) * ScalingFactorSingleton.Instance.InvertedCurrent).ToString(string.Format("N{0}", DecimalPlaces)));
            var curves = TransformText(angle, text).ToList();
            AddArrows(angle, start, end, curves);
            var lineCurve = CreateLineOrNull(start, end);
            var textPositionLine = CreateLineOrNull(start, TextPosition);
            // A segment of the text's width centered on the text position along the tangent.
            var textPositionLineClosed = CreateLineOrNull(TextPosition.Translate(Tangent.Multiply(-0.5 * text.Width)), TextPosition.Translate(Tangent.Multiply(0.5 * text.Width)));
            new List<ICurve> { lineCurve, textPositionLine, textPositionLineClosed }.Where(x => x != null)
                .ForEach(curves.Add);

            // The selectable curve is the dimension line if it exists, else the line to the text,
            // else the text segment; it is null only when all three are degenerate.
            return new Tuple<ICurve, IEnumerable<ICurve>>(lineCurve ?? textPositionLine ?? textPositionLineClosed, curves);
        }

        /// <summary>
        /// Extension lines run from the original Start and End properties to the shifted points;
        /// zero-length ones are skipped.
        /// </summary>
        private void AddVerticalMarkers(IPoint start, IPoint end, ICollection<ICurve> curves)
        {
            AddCurveIfConstructable(Start, start, curves);
            AddCurveIfConstructable(End, end, curves);
        }

        private static ICurve AddCurveIfConstructable(IPoint start, IPoint end, ICollection<ICurve> curves)
        {
            var curve = CreateLineOrNull(start, end);
            if (curve != null)
            {
                curves.Add(curve);
                return curve;
            }
            return null;
        }

        private void AddArrows(double angle, IPoint start, IPoint end, List<ICurve> curves)
        {
            // The start arrow is turned by an extra π so it points away from the end arrow.
            curves.AddRange(new DimensionArrow(DisplayScale).Transform(angle + Math.PI, start));
            curves.AddRange(new DimensionArrow(DisplayScale).Transform(angle, end));
        }

        /// <summary>
        /// Returns null for coincident points, so callers can skip zero-length lines.
        /// </summary>
        private static Line CreateLineOrNull(IPoint start, IPoint end)
        {
            if (start.IsEqual(end))
            {
                return null;
            }
            return new Line(start, end);
        }

        private IEnumerable<ICurve> TransformText(double angle, DimensionString text)
        {
            var curves = text.Select(x => CurveFactory.CreateCurve(x));
            // Text on a line pointing left is rotated by angle minus π with the tangent and normal
            // reversed, so it does not read upside down.
            if (!IsTextFlipped(angle))
            {
                return curves.Transform(angle, GetTransformedTextPosition(text.Width, Tangent, Normal));
            }
            return curves.Transform(angle - Math.PI, GetTransformedTextPosition(text.Width, Tangent.Multiply(-1), Normal.Multiply(-1)));
        }

        private static bool IsTextFlipped(double angle)
        {
            // Strict bounds: at exactly π/2 or 3π/2 the text is not flipped; at π it is rotated by
            // 0.
            return angle > Math.PI / 2 && angle < 3 * Math.PI / 2;
        }

        private IPoint GetTransformedTextPosition(double width, IVector tangent, IVector normal)
        {
            // The anchor is offset half the text width along the tangent and DistanceToMarker
            // times DisplayScale against the normal; width 10 and scale 1 give 5 along the tangent
            // and 3 against the normal.
            var transformation = tangent.Multiply(0.5 * width).Add(normal.Multiply(-DistanceToMarker * DisplayScale)).ToPoint();
            return TextPosition.Add(transformation);
        }
    }
}
