/*
 * Persists a length dimension whose start, end and text position are stored as strings, plus a
 * prefix; orientation, decimal places and scale go up the base chain.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class LengthDimensionData : OrientableDimensionData
    {
        public LengthDimensionData(int orientation, int decimalPlaces, double scale, string start, string end, string textPosition, string prefix)
            : base(orientation, decimalPlaces, scale)
        {
            Start = start;
            End = end;
            TextPosition = textPosition;
            Prefix = prefix;
        }

        public string Start { get; }
        public string End { get; }
        public string TextPosition { get; }
        public string Prefix { get; }
    }
}
