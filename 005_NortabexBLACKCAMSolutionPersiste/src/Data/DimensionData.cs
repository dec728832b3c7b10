/*
 * Base record for dimensions holding decimal places and scale; its protected constructor lets only
 * subclasses create instances.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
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
