/*
 * Persists a diameter dimension: the length-dimension fields pass to LengthDimensionData, and the
 * arc curve is kept here as Arc.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class DiameterDimensionData : LengthDimensionData
    {
        public DiameterDimensionData(int orientation, int decimalPlaces, double scale, string start, string end, string textPosition, string prefix, CurveData arc)
            : base(orientation, decimalPlaces, scale, start, end, textPosition, prefix)
        {
            // Stored as given; a null arc is not rejected.
            Arc = arc;
        }

        public CurveData Arc { get; }
    }
}
