/*
 * Digit 0, width 5: a single Ellipse2D built at (2, 5) with sizes 5 and 2.5, cast to Curve2D and
 * rotated by RAD90 about that same point before it is stored.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr0 : DimensionCharacter
    {
        public Nr0() : base(5, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                ((Curve2D)new Ellipse2D(5, 2.5, new Axis2D(new Point2D(2, 5))))
                    .Rotate(new Axis2D(new Point2D(2, 5)), RAD90)
            };
        }
    }
}
