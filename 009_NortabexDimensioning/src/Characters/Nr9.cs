/*
 * Digit 9, width 5, uses fixed coordinates only. A tail Arc2D around (1, 4) with size 4 leads to
 * the right edge rising from (5, 4) to 7.5, then a top arc about (2.5, 7.5), a 1-unit drop on the
 * left, a RAD180-to-RAD270 arc about (2.5, 6.5) and a bar from (2.5, 4) back to the right edge.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr9 : DimensionCharacter
    {
        public Nr9() : base(5, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Arc2D(new Axis2D(new Point2D(1, 4)), 4, RAD270 , 0),
                new Line2D(new Point2D(5, 4), new Point2D(5, 7.5)),
                new Arc2D(new Axis2D(new Point2D(2.5, 7.5)), 2.5, 0, RAD180),
                new Line2D(new Point2D(0, 7.5), new Point2D(0, 6.5)),
                new Arc2D(new Axis2D(new Point2D(2.5, 6.5)), 2.5, RAD180, RAD270),
                new Line2D(new Point2D(2.5, 4), new Point2D(5, 4))
            };
        }
    }
}
