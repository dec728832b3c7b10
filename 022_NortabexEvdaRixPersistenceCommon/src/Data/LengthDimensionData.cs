/*
 * Orientable dimension that keeps start, end and text position as strings along with a prefix
 * string; orientation, decimal places and scale go to the base.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class LengthDimensionData : OrientableDimensionData
    {
        public LengthDimensionData(int orientation, int decimalPlaces, double scale, string start, string end, string textPosition, string prefix) : base(orientation, decimalPlaces, scale)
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
