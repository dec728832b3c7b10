/*
 * Immutable result holding an angle and the bisector vector, as returned by ICurve's
 * intersection-angle queries.
 */
using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    [Immutable]
    public class IntersectionAngle
    {
        public IntersectionAngle(double angle, IVector bisector)
        {
            Angle = angle;
            AngleBisector = bisector;
        }

        public double Angle { get; }

        public IVector AngleBisector { get; }
    }
}
