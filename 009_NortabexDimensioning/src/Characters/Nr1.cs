/*
 * Digit 1, width 3: a flag stroke from (0, 7) up to the top-right corner (3, Height), then the
 * stem straight down to (3, 0).
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning.Characters
{
    public class Nr1 : DimensionCharacter
    {
        public Nr1() : base(3, CreateCurves())
        {
        }

        /// <summary>
        /// Must be static because the base-constructor argument is evaluated before the instance
        /// exists, which is also why Height has to be static.
        /// </summary>
        private static IEnumerable<ICurve2D> CreateCurves()
        {
            return new Collection<ICurve2D>
            {
                new Line2D(new Point2D(0, 7), new Point2D(3, Height)),
                new Line2D(new Point2D(3, Height), new Point2D(3, 0))
            };
        }
    }
}
