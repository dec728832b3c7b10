using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Tools;

namespace Nortabex.Geometry2D.Classes
{
    [ExcludedFromCodeAnalysis]
    public class Ellipse2D: Curve2D
    {
        /// <summary>
        /// The parameter range is always a full turn from 0 to 2π, with Middle at π. StartPoint,
        /// EndPoint and MiddlePoint are not set here and stay null.
        /// </summary>
        public Ellipse2D(double major, double minor, IAxis2D axis)
        {
            Major = major;
            Minor = minor;
            Axis = axis;
            this.Start = 0;
            this.End = 2 * Math.PI;
            this.Middle = (this.End + this.Start)/2;
        }

        /// <summary>
        ///     Gets the semi-minor axe length.
        /// </summary>
        /// <value>The a.</value>
        public double Minor { get; }

        /// <summary>
        ///     Gets the axis.
        /// </summary>
        /// <value>The axis.</value>
        public IAxis2D Axis { get; }

        /// <summary>
        ///     Gets the semi-major axe length.
        /// </summary>
        /// <value>The b.</value>
        public double Major { get; }

        public override double Middle { get; }

        public override IPoint2D StartPoint { get; }

        public override IPoint2D EndPoint { get; }

        public override IPoint2D MiddlePoint { get; }

        public override IVector2D Direction => this.Axis.Direction;

        public override double Start { get; }

        public override double End { get; }

        /// <summary>
        /// Multiplies the specified scalar.
        /// </summary>
        /// <param name="scalar">The scalar.</param>
        /// <returns></returns>
        public override ICurve2D Multiply(double scalar)
        {
            return new Ellipse2D(Major * scalar, Minor * scalar, Axis.Multiply(scalar));
        }

        /// <summary>
        ///     Translates the curve with the specified translation.
        /// </summary>
        /// <param name="translation">The translation.</param>
        /// <returns>
        ///     The translation curve.
        /// </returns>
        public override ICurve2D Translate(IVector2D translation)
        {
            return new Ellipse2D(Major, Minor, Axis.Translate(translation));
        }

        /// <summary>
        /// Rotates the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="angle">The angle.</param>
        /// <returns>
        /// The rotated ellipse.
        /// </returns>
        public override ICurve2D Rotate(IAxis2D axis, double angle)
        {
            // Only a rotation about the ellipse's own centre is handled, and the centre
            // coordinates must match exactly with no tolerance. Any other centre throws.
            if (axis.Location.X.Equals(this.Axis.Location.X))
            {
               if (axis.Location.Y.Equals(this.Axis.Location.Y))
                {
                    // This is the standard 2D rotation of the ellipse's own axis direction;
                    // for example angle π/2 turns (1,0) into (0,1).
                    var x = Math.Cos(angle) * this.Axis.Direction.X - Math.Sin(angle) * this.Axis.Direction.Y;
                    var y = Math.Sin(angle) * this.Axis.Direction.X + Math.Cos(angle) * this.Axis.Direction.Y;
                    return new Ellipse2D(Major, Minor, new Axis2D(axis.Location, new Vector2D(x, y)));
                }
                throw new NotImplementedException();
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Mirrors the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns></returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public override ICurve2D Mirror(IAxis2D axis)
        {
            throw new NotImplementedException();
        }

        public override IVector2D Tangent(double parameter)
        {
            throw new NotImplementedException();
        }

        public override IVector2D Normal(double parameter)
        {
            throw new NotImplementedException();
        }

        public override double Distance(IPoint2D point)
        {
            throw new NotImplementedException();
        }

        public override double Parameter(IPoint2D point, double distanceTolerance = 1E-08)
        {
            throw new NotImplementedException();
        }

        public ICurve2D Mirrored(ICurve2D mirrorAxis)
        {
            throw new NotImplementedException();
        }

        public ICurve2D Copy()
        {
            throw new NotImplementedException();
        }

        public bool IsOnCurve(IPoint2D point)
        {
            throw new NotImplementedException();
        }

        public override IPoint2D Point(double parameter)
        {
            throw new NotImplementedException();
        }

        public override IPoint2D ProjectPointOnCurve(IPoint2D point)
        {
            throw new NotImplementedException();
        }

        public override string ToString()
        {
            return this.ToString(-1);
        }

        public override string ToString(int digits)
        {
            // The text holds the major length, the minor length and then the axis, each rounded
            // with the same digits.
            return "Ellipse2D: " + MathTools.ToString(Major, digits) + " " + MathTools.ToString(Minor, digits) + " " + Axis.ToString(digits);
        }
    }
}
