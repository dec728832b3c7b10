/*
 * Dot glyph of width 1: a single RAD360 Arc2D around (0.5, 0.5) with 0.5 as its size argument, so
 * it is centred within that width.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Dot : DimensionCharacter
    {
        public Dot() : base(1, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Arc2D(new Axis2D(new Point2D(0.5, 0.5)), 0.5, 0, RAD360)
            };
        }
    }
}
