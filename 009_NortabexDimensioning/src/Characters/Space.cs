/*
 * Blank glyph of width 4 with no curves; in DimensionString it only pushes the next character
 * along.
 */
using System.Collections.ObjectModel;

namespace Nortabex.Dimensioning.Characters
{
    public class Space : DimensionCharacter
    {
        public Space() : base(4, new Collection<Geometry.Common.ICurve2D>())
        {
        }
    }
}
