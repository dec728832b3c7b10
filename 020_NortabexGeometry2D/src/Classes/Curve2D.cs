using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry2D.Classes
{
    [ExcludedFromCodeAnalysis]
    public abstract class Curve2D : ICurve2D
    {
        #region ICurve2D Member
        /// <summary>
        ///     Gets the start parameter.
        /// </summary>
        /// <value>The start parameter.</value>
        public abstract double Start { get; }

        /// <summary>
        ///     Gets the end parameter.
        /// </summary>
        /// <value>The end parameter.</value>
        public abstract double End { get; }

        /// <summary>
        /// Gets the middle parameter.
        /// </summary>
        /// <value>The middle parameter.</value>
        public abstract double Middle { get; }

        /// <summary>
        ///     Gets the start point.
        /// </summary>
        /// <value>The start point.</value>
        public abstract IPoint2D StartPoint { get; }

        /// <summary>
        ///     Gets the end point.
        /// </summary>
        /// <value>The end point.</value>
        public abstract IPoint2D EndPoint { get; }

        /// <summary>
        /// Gets the middle point.
        /// </summary>
        /// <value>The middle point.</value>
        public abstract IPoint2D MiddlePoint { get; }

        /// <summary>
        /// Gets the direction, the curve start.
        /// </summary>
        /// <value>The direction, the curve starts to.</value>
        public abstract IVector2D Direction { get; }

        /// <summary>
        ///     Gets the start derivative.
        /// </summary>
        /// <value>The start derivative.</value>
        public Derivative2D StartDerivative
        {
            // The derivative is built on each read, so a subclass whose Tangent throws also throws
            // here.
            get { return DerivativeStart(); }
        }

        /// <summary>
        ///     Gets the end derivative.
        /// </summary>
        /// <value>The end derivative.</value>
        public Derivative2D EndDerivative
        {
            get { return DerivativeEnd(); }
        }

        /// <summary>
        /// Multiplies the specified scalar.
        /// </summary>
        /// <param name="scalar">The scalar.</param>
        /// <returns></returns>
        public abstract ICurve2D Multiply(double scalar);

        /// <summary>
        ///     Translates the curve with the specified translation.
        /// </summary>
        /// <param name="translation">The translation.</param>
        /// <returns>The translation curve.</returns>
        public abstract ICurve2D Translate(IVector2D translation);

        /// <summary>
        /// Rotates the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="angle">The angle.</param>
        /// <returns></returns>
        public abstract ICurve2D Rotate(IAxis2D axis, double angle);

        /// <summary>
        ///     Mirrors the curve along an axis.
        /// </summary>
        /// <param name="axis">Defines the mirror axis.</param>
        /// <returns>
        ///     The mirrored curve.
        /// </returns>
        public abstract ICurve2D Mirror(IAxis2D axis);

        /// <summary>
        ///     Parameters of the specified point
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="distanceTolerance">The distance tolerance.</param>
        /// <returns></returns>
        public abstract double Parameter(IPoint2D point, double distanceTolerance = 1E-08);

        /// <summary>
        ///     Determines whether the specified point [is on curve].
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="distanceTolerance">The distance tolerance.</param>
        /// <returns><c>true</c> if the point's distance to the curve is smaller than the distance tolerance; <c>false</c> otherwise. The return value is true, if the point is interpreted to be on this shape with the given tolerance.</returns>
        public bool IsPointOnCurve(IPoint2D point, double distanceTolerance = 1E-08)
        {
            double temp;
            // The computed parameter is thrown away; only the on-curve answer is kept.
            return IsPointOnCurve(point, out temp, distanceTolerance);
        }

        /// <summary>
        ///     Determines whether the point is on the curve.
        /// </summary>
        /// <param name="point">Point in the coordinate sytem of the geometry.</param>
        /// <param name="parameter">Parameter of the point according to the definition of the specific curve.</param>
        /// <param name="distanceTolerance">The distance tolerance.</param>
        /// <returns><c>true</c> if the point's distance to the curve is smaller than the distance tolerance; <c>false</c> otherwise. The return value is true, if the point is interpreted to be on this shape with the given tolerance.</returns>
        public bool IsPointOnCurve(IPoint2D point, out double parameter, double distanceTolerance = 1E-08)
        {
            // The parameter is computed first so that NaN, meaning the point is off the curve, can
            // decide the result before any range check.
            parameter = Parameter(point, distanceTolerance);
            // The end points are tested with a strict distance check, so a point lying exactly at
            // the tolerance does not count.
            var isStart = StartPoint.Distance(point) < distanceTolerance;
            var isEnd = EndPoint.Distance(point) < distanceTolerance;
            if (!double.IsNaN(parameter))
                return parameter > this.Start && parameter < this.End || isStart || isEnd;
            return false;
        }
        #endregion
        #region ISegment2D Member
        /// <summary>
        /// Projects the point on curve.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
        public abstract IPoint2D ProjectPointOnCurve(IPoint2D point);

        /// <summary>
        /// Tangents the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public abstract IVector2D Tangent(double parameter);

        /// <summary>
        /// Normals the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public abstract IVector2D Normal(double parameter);
        #endregion

        #region IGeometrie2D
        /// <summary>
        /// Distances the specified point.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
        public abstract double Distance(IPoint2D point);
        #endregion

        #region IKoordinatensystem2D Member
        /// <summary>
        /// Points the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public abstract IPoint2D Point(double parameter);
        #endregion

        #region Override Basis Functionality

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // -1 is passed on as the digits value for the default text form; what it means is left
            // to the subclass overload.
            return ToString(-1);
        }

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <param name="digits">The digits.</param>
        /// <returns>Same as ToString(), but uses the digits for rounding</returns>
        public abstract string ToString(int digits);
        #endregion

        #region Private Functions
        private Derivative2D DerivativeStart()
        {
            return new Derivative2D(StartPoint, Tangent(Start));
        }

        private Derivative2D DerivativeEnd()
        {
            return new Derivative2D(EndPoint, Tangent(End));
        }

       #endregion
    }
}
