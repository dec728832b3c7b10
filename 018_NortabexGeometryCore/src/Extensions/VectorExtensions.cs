using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Extensions
{
    [ExcludedFromCodeAnalysis]
    public static class VectorExtensions
    {
        public static Line ToLine(this IVector vector)
        {
            return new Line(new Point(0, 0, 0), new Point(vector.X, vector.Y, vector.Z));
        }

        public static IPoint ToPoint(this IVector vector)
        {
            return new Point(vector.X, vector.Y, vector.Z);
        }

        /// <summary>
        /// Signed angle from vec to vector, its sign set by refVector; any failure, such as an
        /// argument that is not a Vector or a zero-length vector, yields 0.
        /// </summary>
        public static double GetIntersectionAngleWithRef(this IVector vec, IVector vector, IVector refVector)
        {
            try
            {

                using (var startOriginal = ((Vector)vec).GpVector)
                using (var end = ((Vector)vector).GpVector)
                using (var up = ((Vector)refVector).GpVector)
                {
                    return startOriginal.AngleWithRef(end, up);
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Maps the signed angle about +Z into the range [0, 2π): -π/2 becomes 3π/2.
        /// </summary>
        public static double GetNegativeAngleTo(this IVector vector, IVector referenceVector)
        {
            var angle = vector.GetIntersectionAngle(referenceVector, new Vector(0, 0, 1));
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }

        /// <summary>
        /// Tests if this Vector is a subvector of two other Vectors.
        /// </summary>
        /// <param name="vector">The vector to test.</param>
        /// <param name="vector1">The first of the two other vectors.</param>
        /// <param name="vector2">The second of the two other vectors.</param>
        /// <param name="angularTolerance">Angular tolerance for the angle calculation.</param>
        public static bool IsBetween(this IVector vector, IVector vector1, IVector vector2, double angularTolerance = 1e-06)
        {
            Vector v = new Vector(0, 0, 1);

            // Both angles are measured from vector1 about +Z, so vector lies between when its
            // angle has the same sign and no greater magnitude than vector2's.
            double angleVersusV2 = vector1.GetIntersectionAngle(vector2, v);
            double angleVersusV1 = vector1.GetIntersectionAngle(vector, v);

            // or both vectors have an angle within the tolerance
            if (Math.Abs(angleVersusV1) < angularTolerance) return true;

            // A negative angle versus v1 shows on the wrong side
            if (angleVersusV2 > 0 && angleVersusV1 < 0 || angleVersusV2 < 0 && angleVersusV1 > 0) return false;

            // For a positive sweep vector must not pass vector2; for a negative sweep the
            // comparison is mirrored, each with the angular tolerance.
            return angleVersusV2 > 0 ? angleVersusV2 - angleVersusV1 > -angularTolerance : angleVersusV2 - angleVersusV1 < angularTolerance;
        }
    }
}
