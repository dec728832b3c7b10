using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Extensions;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry2D.Classes
{
    /// <summary>
    /// A straight line segment between a start point and an end point.
    /// </summary>
    /// <seealso cref="Nortabex.Geometry2D.Classes.Curve2D" />
    public class Line2D: Curve2D
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Line2D"/> class.
        /// </summary>
        /// <param name="startPoint">The start point.</param>
        /// <param name="endPoint">The end point.</param>
        public Line2D(IPoint2D startPoint, IPoint2D endPoint): this(new Vector2D(endPoint).Add(new Vector2D(startPoint).Multiply(-1)).Normalize(),startPoint, 0, new Vector2D(endPoint).Add(new Vector2D(startPoint).Multiply(-1)).Length)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Line2D"/> class.
        /// </summary>
        /// <param name="direction">The direction.</param>
        /// <param name="originPoint">The Origin point.</param>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        public Line2D(IVector2D direction, IPoint2D originPoint, double start, double end)
        {
            // The origin is set before Point is called below, because Point offsets from it.
            OriginPoint = originPoint;
            Direction = direction;
            // The bounds are ordered so that Start is never greater than End; swapping start and
            // end gives the same segment.
            Start = Math.Min(start, end);
            End = Math.Max(start, end);
            Length = End - Start;
            Middle = (Start + End) / 2;

            // The points are computed once here; the class has no setters, so they never go out of
            // date.
            StartPoint = Point(Start);
            EndPoint = Point(End);
            MiddlePoint = Point(Middle);
        }
        #endregion
        #region Members

        /// <summary>
        /// Gets the length.
        /// </summary>
        /// <value>The length.</value>
        public double Length
        {
            get;
        }

        /// <summary>
        /// Gets the start parameter.
        /// </summary>
        /// <value>The start parameter.</value>
        public override double Start { get; }

        /// <summary>
        /// Gets the end parameter.
        /// </summary>
        /// <value>The end parameter.</value>
        public override double End { get; }

        /// <summary>
        /// Gets the middle parameter.
        /// </summary>
        /// <value>The middle parameter.</value>
        public override double Middle { get; }

        /// <summary>
        /// Gets the start point.
        /// </summary>
        /// <value>The start point.</value>
        public override IPoint2D StartPoint { get; }

        /// <summary>
        /// originpoint.
        /// </summary>
        /// <value>The origin point.</value>
        private IPoint2D OriginPoint { get; }

        /// <summary>
        /// Gets the end point.
        /// </summary>
        /// <value>The end point.</value>
        public override IPoint2D EndPoint { get; }

        /// <summary>
        /// Gets the middle point.
        /// </summary>
        /// <value>The middle point.</value>
        public override IPoint2D MiddlePoint { get; }

        /// <summary>
        /// Gets the direction, the curve start.
        /// </summary>
        /// <value>The direction, the curve starts to.</value>
        public override IVector2D Direction { get; }

        /// <summary>
        /// Tangents the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// Direction of the line.
        /// </returns>
        public override IVector2D Tangent(double parameter)
        {
            return Direction;
        }

        /// <summary>
        /// Normals the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// Normal Vector of the Line.
        /// </returns>
        public override IVector2D Normal(double parameter)
        {
            // The direction turned by -90°; for example (1,0) gives (0,-1).
            return new Vector2D(Direction.Y, -Direction.X);
        }

        /// <summary>
        /// Distances the specified point.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>
        /// The distance from this line to the point.
        /// </returns>
        public override double Distance(IPoint2D point)
        {
            // (xn, yn) is the direction turned by +90°. The dot product gives the perpendicular
            // distance only when the direction has unit length. It measures to the whole infinite
            // line, not the segment: points beyond the end points still give 0 when they lie on
            // the line.
            var xn = -Direction.Y;
            var yn = Direction.X;
            var xp = point.X - StartPoint.X;
            var yp = point.Y - StartPoint.Y;

            return Math.Abs(xn * xp + yn * yp);
        }
        #endregion

        #region IPosition Members

        /// <summary>
        /// Mirrors the line aout the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>
        /// The mirror line.
        /// </returns>
        public override ICurve2D Mirror(IAxis2D axis)
        {
            // The line is rebuilt from its moved end points, so the result is parameterised from 0
            // to its length, whatever the original start value was.
            return new Line2D(StartPoint.Mirror(axis), EndPoint.Mirror(axis));
        }

        /// <summary>
        /// Translates the specified translation.
        /// </summary>
        /// <param name="translation">The translation.</param>
        /// <returns>
        /// The translated line.
        /// </returns>
        public override ICurve2D Translate(IVector2D translation)
        {
            return new Line2D(StartPoint.Translate(translation), EndPoint.Translate(translation));
        }

        /// <summary>
        /// Rotates the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="angle">The angle.</param>
        /// <returns>
        /// The rotated line.
        /// </returns>
        public override ICurve2D Rotate(IAxis2D axis, double angle)
        {
            return new Line2D(StartPoint.Rotate(axis, angle), EndPoint.Rotate(axis, angle));
        }
        #endregion
        #region IShape Members

        /// <summary>
        /// Projects the point on curve.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>
        /// Projection point of the specified point. The point with the shortest distance to curve.
        /// </returns>
        public override IPoint2D ProjectPointOnCurve(IPoint2D point)
        {
            var point1 = new Vector2D(StartPoint, point);
            // The division by the squared length lets this work for a direction that is not of
            // unit length. A zero direction divides by zero.
            var bufferOnDirection = Direction.ScalarProduct(point1)/(Direction.Length*Direction.Length);
            // The foot point may lie outside the segment, because the parameter is not clamped.
            return new Point2D(StartPoint.X + Direction.X*bufferOnDirection, StartPoint.Y + Direction.Y*bufferOnDirection);
        }

        /// <summary>
        /// Parameters of the specified point
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="distanceTolerance">The distance tolerance.</param>
        /// <returns>
        /// Parameter of line according to for definition of the line Point = OrginPoint + Direction*Parameter
        /// </returns>
        public override double Parameter(IPoint2D point, double distanceTolerance = 1E-08)
        {
            if (Distance(point) < distanceTolerance)
            {
                // The larger direction component is used as the divisor so the division stays well
                // conditioned; for example direction (0.6, 0.8) divides Y by 0.8.
                if (Math.Abs(Direction.X) > 1e-14 && Math.Abs(Direction.X) >= Math.Abs(Direction.Y))
                {
                    return (point.X - OriginPoint.X) / Direction.X;  
                }
                if (Math.Abs(Direction.Y) > 1e-14 && Math.Abs(Direction.Y) > Math.Abs(Direction.X))
                {
                    return (point.Y - OriginPoint.Y)/Direction.Y;
                }
                // Only a zero direction reaches here.
                return double.NaN;
            }
            return double.NaN;
        }
        #endregion
        #region IKoordinatensystem2D Member
        /// <summary>
        /// Points the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// Calculates the point on curve for the specified parameter.
        /// </returns>
        public override IPoint2D Point(double parameter)
        {
            // The parameter is measured in multiples of Direction from the origin, so it equals
            // arc length only for a unit direction.
            return OriginPoint.Translate(Direction.Multiply(parameter));
        }

        /// <summary>
        /// Determines whether two lines are overlapping.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <returns>
        /// <c>true</c> if it is overlpapping; otherwise, <c>false</c>.
        /// </returns>
        public bool IsOverlapping(Line2D line)
        {
            // The enclosed angle lies in [0, π]. Taking it modulo π makes parallel and opposite
            // directions both close to 0; the check against π catches values just below π.
            var temp = Direction.EnclosedAngle(line.Direction) % Math.PI;
            if (Math.Abs(temp - Math.PI) >= 1e-8 && temp >= 1e-8)
            {
                return false;
            }
            // The other line must lie on this line, and the parameter ranges must share at least
            // a point, so collinear lines that only touch at an end still count.
            var startParameter = Parameter(line.StartPoint);
            var endParameter = Parameter(line.EndPoint);
            if (double.IsNaN(startParameter) || double.IsNaN(endParameter))
            {
                return false;
            }
            return Math.Max(Math.Min(startParameter, endParameter), Start) <= Math.Min(Math.Max(startParameter, endParameter), End) + 1e-8;
        }
        #endregion
        #region Curve2D Overrides
        /// <summary>
        /// Multiplies the specified scalar.
        /// </summary>
        /// <param name="scalar">The scalar.</param>
        /// <returns></returns>
        public override ICurve2D Multiply(double scalar)
        {
            // The scaling is about the coordinate origin, not the line's own start.
            return new Line2D(StartPoint.Multiply(scalar), EndPoint.Multiply(scalar));
        }


        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <param name="digits">The digits.</param>
        /// <returns>
        /// Same as ToString(), but uses the digits for rounding
        /// </returns>
        public override string ToString(int digits)
        {
            return "Line2D: " + StartPoint.ToString(digits) + " " + EndPoint.ToString(digits);
        }
        #endregion

        #region IEquatable Members

        /// <summary>
        /// Determines whether [is equal] [the specified other].
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        public bool IsEqual(ICurve2D other, double tolerance = 1e-10)
        {
            // The direction counts: a reversed line is not equal here; use IsReverseEqual for
            // that.
            return StartPoint.IsEqual(other.StartPoint, tolerance) && EndPoint.IsEqual(other.EndPoint, tolerance);
        }

        /// <summary>
        /// Determines whether [is reverse equal] [the specified other].
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if [is reverse equal] [the specified other]; otherwise, <c>false</c>.</returns>
        public bool IsReverseEqual(ICurve2D other, double tolerance = 1e-10)
        {
            return StartPoint.IsEqual(other.EndPoint, tolerance) && EndPoint.IsEqual(other.StartPoint, tolerance);
        }

        #endregion
    }
}
