using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Extensions;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry2D.Classes
{
    /// <summary>
    /// Vector that implements basic vector operations, like add, multiply and so on
    /// </summary>
    /// <seealso cref="Nortabex.Geometry.Common.IVector2D" />
    /// <seealso cref="Nortabex.Geometry.Common.IScalable&lt;Nortabex.Geometry.Common.IVector2D&gt;" />
    /// <seealso cref="Nortabex.Geometry.Common.ITransformable&lt;Nortabex.Geometry.Common.IVector2D, Nortabex.Geometry.Common.IVector2D, Nortabex.Geometry.Common.IAxis2D&gt;" />
    /// <seealso cref="Nortabex.Geometry.Common.ITranslatable&lt;Nortabex.Geometry.Common.IVector2D, Nortabex.Geometry.Common.IVector2D&gt;" />
    /// <seealso cref="Nortabex.Geometry.Common.IRotatable&lt;Nortabex.Geometry.Common.IVector2D, Nortabex.Geometry.Common.IAxis2D&gt;" />
    /// <seealso cref="Nortabex.Geometry.Common.IMirrorable&lt;Nortabex.Geometry.Common.IVector2D, Nortabex.Geometry.Common.IAxis2D&gt;" />
    [ExcludedFromCodeAnalysis]
    public class Vector2D : IVector2D
    {
        /// <summary>
        /// NaN marks the length as not yet computed; it is filled in on the first read.
        /// </summary>
        private double _length = double.NaN;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Vector2D" /> class.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public Vector2D(double x = 0, double y = 0)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Vector2D" /> class.
        /// </summary>
        /// <param name="point">The point.</param>
        public Vector2D(IPoint2D point)
        {
            X = point.X;
            Y = point.Y;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Vector2D" /> class.
        /// </summary>
        /// <param name="startPoint">The start point.</param>
        /// <param name="endPoint">The end point.</param>
        public Vector2D(IPoint2D startPoint, IPoint2D endPoint) : this(endPoint.X - startPoint.X, endPoint.Y - startPoint.Y)
        {
        }
        #endregion

        #region Members

        /// <summary>
        /// Gets the x.
        /// </summary>
        /// <value>The x.</value>
        public double X { get; }

        /// <summary>
        /// Gets the y.
        /// </summary>
        /// <value>The y.</value>
        public double Y { get; }

        /// <summary>
        /// Gets the length of the vector.
        /// </summary>
        /// <value>The length.</value>
        public double Length
        {
            get
            {
                if (double.IsNaN(this._length))
                    _length = Math.Sqrt(X * X + Y * Y);
                return this._length;
            }
        }

        /// <summary>
        /// Normalizes this instance.
        /// </summary>
        /// <returns>
        /// Normalized <see cref="Vector2D" />.
        /// </returns>
        public IVector2D Normalize()
        {
            // Lengths below 1e-14 give the zero vector rather than dividing by a near-zero value,
            // so the result is not always of unit length.
            return this.Length < 1e-14 ? new Vector2D() : new Vector2D(X / Length, Y / Length);
        }

        /// <summary>
        /// Scalars the product.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>
        /// The scalar product of the two vectors.
        /// </returns>
        public double ScalarProduct(IVector2D vector)
        {
            return X * vector.X + Y * vector.Y;
        }

        /// <summary>
        /// Returns the absolute enclosed angle between two vectors (0 &lt; angle &lt; 180).
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>The absolute enclosed angle between two vectors.</returns>
        public double EnclosedAngle(IVector2D vector)
        {
            return Math.Abs(DeltaAngle(vector));
        }

        /// <summary>
        ///     Returns the delta angle between two vectors.
        ///     (-180 &lt; deltaangle &lt; 180)
        /// </summary>
        /// <param name="vector">Vector</param>
        /// <returns>The delta enclosed angle between two vectors (-180° &lt; angle &lt; 180°)</returns>
        public double DeltaAngle(IVector2D vector)
        {
            // This vector is turned onto the +X axis, and the other vector is turned by the same
            // amount. Atan2 of the result is then the signed angle in (-π, π], in radians despite
            // the degree signs above.
            var movedThisToX = Math.Atan2(Y, X);
            var vecperp = vector.Rotate(new Axis2D(), -movedThisToX);
            return Math.Atan2(vecperp.Y, vecperp.X);
        }

        /// <summary>
        /// Adds the specified vector.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>
        /// The vector, with the added vector.
        /// </returns>
        public IVector2D Add(IVector2D vector)
        {
            return new Vector2D(X + vector.X, Y + vector.Y);
        }

        /// <summary>
        /// Determines whether two vectors are equal on a certain tolerance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="distance">The distance.</param>
        /// <returns>
        /// <c>true</c> if two vectors are on the tolerace equal; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEqual(IVector2D other, double distance = 1e-10)
        {
            // The tolerance applies to each component separately, so the compared region is a
            // square, not a circle.
            return (Math.Abs(X - other.X) < distance) && (Math.Abs(Y - other.Y) < distance);
        }
        #endregion

        #region Geometrie Implementation

        /// <summary>
        /// Multiplies this vector with a scale.
        /// </summary>
        /// <param name="scale">The scale.</param>
        /// <returns>
        /// The vector, with is scaled.
        /// </returns>
        public IVector2D Multiply(double scale)
        {
            return new Vector2D(X * scale, Y * scale);
        }

        /// <summary>
        /// Translates the specified translation.
        /// </summary>
        /// <param name="translation">The translation.</param>
        /// <returns>
        /// The translated vector.
        /// </returns>
        public IVector2D Translate(IVector2D translation)
        {
            return new Vector2D(this.X + translation.X, this.Y + translation.Y);
        }

        /// <summary>
        /// Rotates the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="angle">The angle.</param>
        /// <returns>
        /// The rotated vector.
        /// </returns>
        public IVector2D Rotate(IAxis2D axis, double angle)
        {
            // A vector has no position, so the axis is ignored and only the angle is used.
            return new Vector2D(this.X * Math.Cos(angle) - this.Y * Math.Sin(angle), X * Math.Sin(angle) + this.Y * Math.Cos(angle));
        }

        /// <summary>
        /// Mirrors the vector against the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>
        /// Mirrored <see cref="Vector2D" />.
        /// </returns>
        public IVector2D Mirror(IAxis2D axis)
        {
            // The vector is mirrored as if it were a point, so the result depends on the axis
            // location as well as its direction.
            var projection = axis.ToLine().ProjectPointOnCurve(new Point2D(this.X, this.Y));
            return this.Translate(new Vector2D(new Point2D(this.X, this.Y), projection).Multiply(2));
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return this.ToString(-1);
        }

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <param name="digits">The digits.</param>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public string ToString(int digits)
        {
            return MathTools.ToString(X, digits) + "," + MathTools.ToString(Y, digits);
        }
        #endregion
    }
}
