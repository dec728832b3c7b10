/*
 * A contour curve that also records an integer line index and an NcCurveType, passing feed, BAngle
 * and curve on to ContourCurveData.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    public class NumericalControlCurveData : ContourCurveData
    {
        public int LineIndex { get; }
        public NcCurveType Type { get; }

        public NumericalControlCurveData(int lineIndex, NcCurveType type, double feed, double bAngle, string curve) : base(feed, bAngle, curve)
        {
            LineIndex = lineIndex;
            Type = type;
        }
    }
}
