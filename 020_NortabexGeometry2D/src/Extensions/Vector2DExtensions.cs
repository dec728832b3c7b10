using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Extensions
{
    [ExcludedFromCodeAnalysis]
    public static class Vector2DExtensions
    {
        /// <summary>
        /// True when vector lies within the signed sweep from vector1 to vector2, angles measured
        /// by DeltaAngle; a direction equal to vector1 always counts.
        /// </summary>
        public static bool IsBetweenVectors(this IVector2D vector, IVector2D vector1, IVector2D vector2, double angularTolerance = 1.0E-06)
        {
            var num1 = vector1.DeltaAngle(vector2);
            var num2 = vector1.DeltaAngle(vector);

            if (Math.Abs(num2) < angularTolerance)
                return true;
            // Opposite signs put vector on the other side of vector1 from the sweep.
            if (num1 > 0d && num2 < 0d || num1 < 0d && num2 > 0d)
                return false;

            if (num1 > 0)
                return num1 - num2 > -angularTolerance;
            return num1 - num2 < angularTolerance;
        }
    }
}
