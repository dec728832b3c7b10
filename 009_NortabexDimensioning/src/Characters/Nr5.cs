/*
 * Digit 5, width 5: the flag runs right to left along the top, down the left edge to y 6 and
 * across to (3, 6). From there, the last four curves repeat Nr3's lower bowl value for value, so a
 * change to that bowl has to be made in both glyphs to keep them alike.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr5 : DimensionCharacter
    {
        public Nr5() : base(5, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Line2D(new Point2D(5, Height), new Point2D(0, Height)),
                new Line2D(new Point2D(0, Height), new Point2D(0, 6)),
                new Line2D(new Point2D(0, 6), new Point2D(3, 6)),
                new Arc2D(new Axis2D(new Point2D(3, 4)), 2, 0, RAD90),
                new Line2D(new Point2D(5, 4), new Point2D(5d, 2d)),
                new Arc2D(new Axis2D(new Point2D(3d, 2d)), 2, RAD270, 0),
                new Line2D(new Point2D(3d, 0d), new Point2D(0, 0))
            };
        }
    }
}
