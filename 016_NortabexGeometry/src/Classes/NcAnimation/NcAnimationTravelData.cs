/*
 * Result of stepping along one curve: the milliseconds used there, which callers subtract from the
 * remaining time, and the curve parameter reached.
 */
namespace Nortabex.Geometry.Classes.NcAnimation
{
    public class NcAnimationTravelData
    {
        public double TraveledMilliseconds { get; }
        public double LastCurveParameter { get; }

        public NcAnimationTravelData(double traveledMilliseconds, double lastCurveParameter)
        {
            TraveledMilliseconds = traveledMilliseconds;
            LastCurveParameter = lastCurveParameter;
        }
    }
}
