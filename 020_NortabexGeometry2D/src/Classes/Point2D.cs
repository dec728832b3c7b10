using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Extensions;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry2D.Classes
{
    /// <summary>
    /// A point in a two dimensional Coordinate system, with the three important Operations Mirror, Rotation and Translation.
    /// </summary>
    /// <seealso cref="Nortabex.Geometry.Common.IPoint2D" />
    /// <seealso cref="Nortabex.Geometry.Common.IScalable&lt;Nortabex.Geometry.Common.IPoint2D&gt;" />
    /// <seealso cref="Nortabex.Geometry.Common.ITransformable&lt;Nortabex.Geometry.Common.IPoint2D, Nortabex.Geometry.Common.IVector2D, Nortabex.Geometry.Common.IAxis2D&gt;" />
    /// <seealso cref="Nortabex.Geometry.Common.ITranslatable&lt;Nortabex.Geometry.Common.IPoint2D, Nortabex.Geometry.Common.IVector2D&gt;" />
    /// <seealso cref="Nortabex.Geometry.Common.IRotatable&lt;Nortabex.Geometry.Common.IPoint2D, Nortabex.Geometry.Common.IAxis2D&gt;" />
    /// <seealso cref="Nortabex.Geometry.Common.IMirrorable&lt;Nortabex.Geometry.Common.IPoint2D, Nortabex.Geometry.Common.IAxis2D&gt;" />
    public class Point2D : IPoint2D
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Point2D"/> class.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public Point2D(double x = 0, double y = 0)
        {
            this.X = x;
            this.Y = y;
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Point2D"/> class.
        /// </summary>
        /// <param name="point">The point.</param>
        public Point2D(IPoint2D point)
        {
            this.X = point.X;
            this.Y = point.Y;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Point2D"/> class.
        /// </summary>
        /// <param name="point3D">The three dimensional point.</param>
        public Point2D(IPoint point3D)
        {
            X = point3D.X;
            Y = point3D.Y;
        }

        #region members
        /// <summary>
        /// Gets the x coordinate of the point.
        /// </summary>
        /// <value>The x.</value>
        public double X { get; }

        /// <summary>
        /// Gets the y value.
        /// </summary>
        /// <value>The y.</value>
        public double Y { get; }

        /// <summary>
        /// Distances the specified point.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>
        /// Eucledian distance between this point and the specified point.
        /// </returns>
        public double Distance(IPoint2D point)
        {
            // This is the Euclidean distance; for example (0,0) to (3,4) gives 5.
            return NumberExtensions.Root(NumberExtensions.Square(X - point.X) + NumberExtensions.Square(Y - point.Y));
        }
        #endregion
        #region IPosition Members

        /// <summary>
        /// Translates the specified translation.
        /// </summary>
        /// <param name="translation">The translation.</param>
        /// <returns>
        /// Translated point from this point, adding the translation to this point.
        /// </returns>
        public IPoint2D Translate(IVector2D translation)
        {
            return new Point2D(X + translation.X, Y + translation.Y);
        }

        /// <summary>
        /// Determines whether [is equal] [the specified point].
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="tolerance">The tolerance.</param>
        /// <returns>
        ///   <c>true</c> if [is equal] [the specified point]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEqual(IPoint2D point, double tolerance = 1e-12)
        {
            // The comparison is strict and uses a tighter default tolerance (1e-12) than the line
            // and vector checks.
            return Distance(point)<tolerance;
        }

        /// <summary>
        /// Copies this instance.
        /// </summary>
        /// <returns>
        /// An identical copy of this point.
        /// </returns>
        public IPoint2D Copy()
        {
            return new Point2D(X,Y);
        }

        /// <summary>
        /// Multiplies the specified scalar.
        /// </summary>
        /// <param name="scalar">The scalar.</param>
        /// <returns>
        /// This point coordinates multiplied with the scalar.
        /// </returns>
        public IPoint2D Multiply(double scalar)
        {
            return new Point2D(scalar*X, scalar*Y);
        }

        /// <summary>
        /// Rotates the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="angle">The angle.</param>
        /// <returns>
        /// This point rotated around the axis by the angle.
        /// </returns>
        public IPoint2D Rotate(IAxis2D axis, double angle)
        {
            // The point is rotated counter-clockwise for a positive angle about the axis location;
            // the axis direction is not used.
            var v = new Vector2D(X - axis.Location.X, Y - axis.Location.Y);
            var x = Math.Cos(angle) * v.X;
            var x1 = -Math.Sin(angle) * v.Y;
            var y = Math.Sin(angle) * v.X;
            var y1 = Math.Cos(angle) * v.Y;

            return new Point2D(axis.Location.X + x + x1, axis.Location.Y + y + y1);
        }

        /// <summary>
        /// Mirrors the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>
        /// This point mirrored to the axis.
        /// </returns>
        public IPoint2D Mirror(IAxis2D axis)
        {
            // The foot point on the axis line is the midpoint between the point and its mirror
            // image, so the point moves twice the offset to that foot.
            var projection = axis.ToLine().ProjectPointOnCurve(this);
            return this.Translate(new Vector2D(this, projection).Multiply(2));
        }
        #endregion
        #region Overrides
        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return ToString(-1);
        }
        #endregion

        #region Geometrie2D Member
        /// <summary>
        /// Converts to string with precision as digit of rounding.
        /// </summary>
        /// <param name="digits">The digits.</param>
        /// <returns>
        /// Same as ToString(), but uses the digits for rounding
        /// </returns>
        public string ToString(int digits)
        {
            return MathTools.RoundCoordinates(digits, X, Y);
        }
        #endregion
    }
}
