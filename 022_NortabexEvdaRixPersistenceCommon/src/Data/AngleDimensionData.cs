/*
 * Angle dimension record: orientation, decimal places and scale go to the base, while the text
 * position string and two line curves are kept here.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class AngleDimensionData : OrientableDimensionData
    {
        public AngleDimensionData(int orientation, int decimalPlaces, double scale, string textPosition,
            CurveData line1, CurveData line2) : base(orientation, decimalPlaces, scale)
        {
            TextPosition = textPosition;
            Line1 = line1;
            Line2 = line2;
        }

        public string TextPosition { get; }

        public CurveData Line1 { get; }

        public CurveData Line2 { get; }
    }
}
