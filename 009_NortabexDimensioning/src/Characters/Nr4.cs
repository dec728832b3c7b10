/*
 * Digit 4, width 6: a diagonal from (3, Height) down to (0, 3), a crossbar at y 3 across the full
 * width, and a vertical at x 4 running from a fixed y 5 to the baseline, so it does not reach the
 * top.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr4 : DimensionCharacter
    {
        public Nr4() : base(6, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Line2D(new Point2D(3, Height), new Point2D(0, 3)),
                new Line2D(new Point2D(0, 3), new Point2D(6, 3)),
                new Line2D(new Point2D(4, 5), new Point2D(4, 0))
            };
        }
    }
}
