/*
 * Base of the dimension records, holding decimal places and scale; the constructor is protected,
 * so only subclasses create it.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class DimensionData
    {
        protected DimensionData(int decimalPlaces, double scale)
        {
            DecimalPlaces = decimalPlaces;
            Scale = scale;
        }

        public int DecimalPlaces { get; }

        public double Scale { get; }
    }
}
