/*
 * Minus glyph: one horizontal Line2D at half of the shared Height, running from x 0 to 4, which is
 * the same 4 passed to the base as its width.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Minus : DimensionCharacter
    {
        public Minus() : base(4, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Line2D(new Point2D(0, Height / 2), new Point2D(4, Height / 2))
            };
        }
    }
}
