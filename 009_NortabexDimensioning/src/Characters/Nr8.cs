/*
 * Digit 8, width 5, uses fixed coordinates only, with none tied to Height. A full RAD360 Arc2D
 * around (2.5, 8) with size 2 forms the top loop, and two size-2.5 arcs about (2.5, 3.5) and (2.5,
 * 2.5) form the lower loop, joined by 1-unit verticals at x 0 and x 5.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr8 : DimensionCharacter
    {
        public Nr8() : base(5, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Arc2D(new Axis2D(new Point2D(2.5, 8)), 2, 0, RAD360 ),
                new Arc2D(new Axis2D(new Point2D(2.5, 3.5)), 2.5, 0, RAD180),
                new Line2D(new Point2D(0, 3.5), new Point2D(0, 2.5)),
                new Arc2D(new Axis2D(new Point2D(2.5, 2.5)), 2.5, RAD180, 0),
                new Line2D(new Point2D(5, 2.5), new Point2D(5, 3.5))
            };
        }
    }
}
