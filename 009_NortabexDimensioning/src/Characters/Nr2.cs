/*
 * Digit 2, width 5: an Arc2D from 0 to RAD180 centred 2.5 below the top forms the bowl, a diagonal
 * runs from (5, Height - 2.5), level with that centre, down to the origin, and a base line runs
 * out to (5, 0).
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr2 : DimensionCharacter
    {
        public Nr2() : base(5, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Arc2D(new Axis2D(new Point2D(2.5, Height - 2.5)), 2.5, 0, RAD180),
                new Line2D(new Point2D(5, Height - 2.5), new Point2D(0, 0)),
                new Line2D(new Point2D(0, 0), new Point2D(5, 0))
            };
        }
    }
}
