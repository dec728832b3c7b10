/*
 * Immutable pair of a 2D point and tangent vector, as returned by ICurve2D's StartDerivative and
 * EndDerivative properties.
 */
using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    [Immutable]
    public class Derivative2D
    {
        public Derivative2D(IPoint2D point, IVector2D tangent)
        {
            Point = point;
            Tangent = tangent;
        }

        public IPoint2D Point { get; }

        public IVector2D Tangent { get; }
    }
}
