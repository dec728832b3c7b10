/*
 * Digit 7, width 5: the top bar, a diagonal from the top-right corner (5, Height) down to (3, 0),
 * and a short crossbar from x 3 to 5 at a fixed y 6; only the first two strokes follow Height.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr7 : DimensionCharacter
    {
        public Nr7() : base(5, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Line2D(new Point2D(0, Height), new Point2D(5, Height)),
                new Line2D(new Point2D(5, Height), new Point2D(3, 0)),
                new Line2D(new Point2D(3, 6), new Point2D(5, 6))
            };
        }
    }
}
