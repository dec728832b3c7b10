/*
 * Turns a set of curves about the z axis by angle, then shifts them by the vector to position;
 * rotating first keeps position from moving the pivot.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Dimensioning
{
    using System.Collections.Generic;

    public static class DimensionExtensions
    {
        public static IEnumerable<ICurve> Transform(this IEnumerable<ICurve> curves, double angle, IPoint position)
        {
            return curves.Rotate(new SimpleAxis(new Vector(0, 0, 1)), angle).Translate(new Vector(position));
        }
    }
}
