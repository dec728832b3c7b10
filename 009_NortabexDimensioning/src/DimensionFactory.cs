/*
 * Base for dimension factories, keeping the decimal places, display scale and text position a
 * build sets before drawing.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Dimensioning
{
    public abstract class DimensionFactory
    {
        protected const double DistanceToMarker = 3;

        protected int DecimalPlaces { get; set; }

        protected double DisplayScale { get; set; }

        protected IPoint TextPosition { get; set; }
    }
}
