/*
 * Immutable pair of a 3D point and its tangent vector, as returned by ICurve.Derivative and its
 * start, middle and end properties.
 */
using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    [Immutable]
    public class Derivative
    {
        public Derivative(IPoint point, IVector tangent)
        {
            Point = point;
            Tangent = tangent;
        }

        public IPoint Point { get; }

        public IVector Tangent { get; }
    }
}
