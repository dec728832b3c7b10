/*
 * Persists an angle dimension between two curves, passing orientation, decimal places and scale to
 * OrientableDimensionData and keeping the text position and both lines here.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class AngleDimensionData : OrientableDimensionData
    {
        public AngleDimensionData(int orientation, int decimalPlaces, double scale, string textPosition, CurveData line1, CurveData line2)
            : base(orientation, decimalPlaces, scale)
        {
            // The text position stays a string and is not parsed here.
            TextPosition = textPosition;
            Line1 = line1;
            Line2 = line2;
        }

        public string TextPosition { get; }
        public CurveData Line1 { get; }
        public CurveData Line2 { get; }
    }
}
