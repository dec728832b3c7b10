/*
 * Decides whether a vector lies within the angular sweep from vector1 to vector2, by comparing the
 * sign and size of the angles DeltaAngle returns.
 */
using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Extensions
{
    [ExcludedFromCodeAnalysis]
    public static class Vector2DExtensions
    {
        public static bool IsBetweenVectors(this IVector2D vector, IVector2D vector1, IVector2D vector2, double angularTolerance = 1.0E-06)
        {
            var sweepAngle = vector1.DeltaAngle(vector2);
            var vectorAngle = vector1.DeltaAngle(vector);

            // A vector on vector1 counts as inside. Otherwise it must turn the same way as the
            // sweep and not past its end: with sweep 1.0, an angle of 0.4 is inside and 1.2 is
            // not.
            if (Math.Abs(vectorAngle) < angularTolerance)
                return true;
            if (sweepAngle > 0d && vectorAngle < 0d || sweepAngle < 0d && vectorAngle > 0d)
                return false;

            if (sweepAngle > 0)
                return sweepAngle - vectorAngle > -angularTolerance;
            return sweepAngle - vectorAngle < angularTolerance;
        }
    }
}
