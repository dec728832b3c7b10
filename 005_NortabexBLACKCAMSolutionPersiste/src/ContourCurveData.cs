/*
 * Adds a feed and a BAngle value to the curve string of CurveData; all three are set once in the
 * constructor.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    public class ContourCurveData : CurveData
    {
        public double Feed { get; }
        public double BAngle { get; }

        public ContourCurveData(double feed, double bAngle, string curve) : base(curve)
        {
            Feed = feed;
            BAngle = bAngle;
        }
    }
}
