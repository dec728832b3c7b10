/*
 * Dimension base that adds an integer orientation; the protected constructor means it is built
 * only through subclasses such as the angle and length dimensions.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class OrientableDimensionData : DimensionData
    {
        protected OrientableDimensionData(int orientation, int decimalPlaces, double scale) : base(decimalPlaces, scale)
        {
            Orientation = orientation;
        }

        public int Orientation { get; }
    }
}
