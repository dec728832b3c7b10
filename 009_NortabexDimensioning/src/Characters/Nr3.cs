/*
 * Digit 3, width 5: a top bar, an upper Arc2D centred at (3, Height - 2), a middle bar at y 6,
 * then a lower bowl of two size-2 arcs joined by a vertical at x 5, ending in a bottom bar back to
 * the origin. The upper arc follows Height while the middle bar sits at a fixed y, so changing
 * Height moves one but not the other.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr3 : DimensionCharacter
    {
        public Nr3() : base(5, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Line2D(new Point2D(0, Height), new Point2D(3, Height)),
                new Arc2D(new Axis2D(new Point2D(3, Height - 2)), 2, RAD270 , RAD90),
                new Line2D(new Point2D(1, 6), new Point2D(3, 6)),
                new Arc2D(new Axis2D(new Point2D(3, 4)), 2, 0, RAD90),
                new Line2D(new Point2D(5, 4), new Point2D(5d, 2d)),
                new Arc2D(new Axis2D(new Point2D(3d, 2d)), 2, RAD270, 0),
                new Line2D(new Point2D(3d, 0d), new Point2D(0, 0))
            };
        }
    }
}
