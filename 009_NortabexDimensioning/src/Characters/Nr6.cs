/*
 * Digit 6, width 5: a hook Arc2D centred at (4, Height - 4) sits above a closed loop placed at
 * fixed heights. The loop is made of the left edge from y 6 to 2.5, a bottom arc about (2.5, 2.5),
 * a 1-unit rise at x 5, an upper arc about (2.5, 3.5) and a bar back to (0, 6).
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr6 : DimensionCharacter
    {
        public Nr6() : base(5, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Arc2D(new Axis2D(new Point2D(4, Height - 4)), 4, RAD90, RAD180),
                new Line2D(new Point2D(0, 6), new Point2D(0, 2.5)),
                new Arc2D(new Axis2D(new Point2D(2.5, 2.5)), 2.5, RAD180, 0),
                new Line2D(new Point2D(5, 2.5), new Point2D(5, 3.5)),
                new Arc2D(new Axis2D(new Point2D(2.5, 3.5)), 2.5, 0, RAD90),
                new Line2D(new Point2D(2.5, 6), new Point2D(0, 6))
            };
        }
    }
}
