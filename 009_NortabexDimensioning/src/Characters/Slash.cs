/*
 * Slash, width 4: one Line2D from the origin to the top-right corner (4, Height), so its slope
 * follows the shared Height.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Slash : DimensionCharacter
    {
        public Slash() : base(4, CreateCurves())
        {
        }

        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Line2D(new Point2D(0, 0), new Point2D(4, Height))
            };
        }
    }
}
