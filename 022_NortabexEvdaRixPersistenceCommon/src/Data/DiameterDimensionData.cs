/*
 * Length dimension record that also keeps an arc curve; all other values go unchanged to
 * LengthDimensionData.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class DiameterDimensionData : LengthDimensionData
    {
        public DiameterDimensionData(int orientation, int decimalPlaces, double scale, string start, string end, string textPosition, string prefix, CurveData arc) : base(orientation, decimalPlaces, scale, start, end, textPosition, prefix)
        {
            Arc = arc;
        }

        public CurveData Arc { get; }
    }
}
