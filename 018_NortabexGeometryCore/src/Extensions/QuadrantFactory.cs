/*
 * Sorts a 3D or 2D curve into a Quadrant by the direction of a straight Line built from the
 * curve's start and end points. Both public overloads pass the curve to one generic method. That
 * method measures the Line's start tangent as an angle in [0, 2π). It then picks either an axis
 * section, when the angle lies within 1e-8 of a multiple of π/2, or one of the four open quadrant
 * sections.
 */
namespace Nortabex.Geometry.Core.Extensions
{
    using System;

    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry2D.Tools.Profiling;

    /// <summary>
    /// Factory for quadrants from geometry objects
    /// </summary>
    public static class QuadrantFactory
    {
        /// <summary>
        /// Creates a quadrant from the curve.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <returns>a Quadrant</returns>
        public static Quadrant CreateQuadrant(ICurve curve)
        {
            return QuadrantFactory.CreateQuadrant<ICurve>(curve);
        }

        /// <summary>
        /// Creates the quadrant.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <returns> a Quadrant</returns>
        public static Quadrant CreateQuadrant(ICurve2D curve)
        {
            return QuadrantFactory.CreateQuadrant<ICurve2D>(curve);
        }

        /// <summary>
        /// Only the start and end points are used, so the curve's path between them has no effect.
        /// An object that is both ICurve and ICurve2D takes the 3D branch.
        /// </summary>
        private static Quadrant CreateQuadrant<T>(T curve)
        {
            double GetTolerance()
            {
                return 1e-8;
            }

            Line GetLine()
            {
                if (curve is ICurve curve3D)
                {
                    return new Line(curve3D.StartPoint, curve3D.EndPoint);
                }

                if (curve is ICurve2D curve2D)
                {
                    return new Line(curve2D.StartPoint.ToPoint(), curve2D.EndPoint.ToPoint());
                }

                // Any other type gives no line, and the caller then gets null.
                return null;
            }

            var line = GetLine();

            if (line == null)
            {
                return null;
            }

            // Only the tangent's X and Y feed the angle, so any Z part is ignored.
            var angle = QuadrantFactory.GetAngleOfVector(line.StartDerivative.Tangent);

            if ((angle < 0 - GetTolerance()) && ((angle > ((2 * Math.PI) + GetTolerance()))))
            {
                throw new Exception("out of range");
            }

            // Axis checks run before the quadrant checks, so an angle within 1e-8 of an axis
            // becomes an axis section. Both 0 and 2π count as X.
            if ((angle < 0 + GetTolerance() && angle > 0 - GetTolerance()) || (angle < (2 * Math.PI) + GetTolerance() && angle > (2 * Math.PI) - GetTolerance()))
            {
                return new Quadrant(QuadrantSection.X, angle);
            }

            if (angle < (Math.PI / 2) + GetTolerance() && angle > (Math.PI / 2) - GetTolerance())
            {
                return new Quadrant(QuadrantSection.Y, angle);
            }

            if (angle < Math.PI + GetTolerance() && angle > Math.PI - GetTolerance())
            {
                return new Quadrant(QuadrantSection.minusX, angle);
            }

            if (angle < (3 * Math.PI / 2) + GetTolerance() && angle > (3 * Math.PI / 2) - GetTolerance())
            {
                return new Quadrant(QuadrantSection.minusY, angle);
            }

            // Open quadrants use strict bounds. For example, tangent (-1,-1) gives 5π/4, which is
            // minusXY.
            if (angle > 0 && angle < Math.PI / 2)
            {
                return new Quadrant(QuadrantSection.XY, angle);
            }

            if (angle > Math.PI / 2 && angle < Math.PI)
            {
                return new Quadrant(QuadrantSection.YX, angle);
            }

            if (angle > Math.PI && angle < 3 * Math.PI / 2)
            {
                return new Quadrant(QuadrantSection.minusXY, angle);
            }

            if (angle > 3 * Math.PI / 2 && angle < (2 * Math.PI))
            {
                return new Quadrant(QuadrantSection.minusYX, angle);
            }

            return null;
        }


        private static double GetAngleOfVector(IVector startDerivativeTangent)
        {
            // Atan2 returns values in (-π, π], and negative results are shifted up by 2π. For
            // example, (0,-1) gives -π/2, which becomes 3π/2 (minusY).
            var angle = Math.Atan2(startDerivativeTangent.Y, startDerivativeTangent.X);
            if (angle < 0)
            {
                return angle + (2 * Math.PI);
            }

            return angle;
        }
    }
}
