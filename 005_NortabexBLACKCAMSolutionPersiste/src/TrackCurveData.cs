/*
 * A contour curve that also records the index of a numerical control curve, passing feed, BAngle
 * and curve on to ContourCurveData.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    [Immutable]
    public class TrackCurveData : ContourCurveData
    {
        public int NumericalControlCurveIndex { get; }

        public TrackCurveData(int numericalControlCurveIndex, double feed, double bAngle, string curve) : base(feed, bAngle, curve)
        {
            NumericalControlCurveIndex = numericalControlCurveIndex;
        }
    }
}
