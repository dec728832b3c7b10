/*
 * Immutable pairing of one contour curve with the (X, Y, Angle) points a strategy computed for it.
 * GetChangeAngles reads only the points' Y and Angle values.
 */
namespace Nortabex.Geometry.Tools.InterestingAnglesOutOfRound
{
    using System.Collections.Generic;
    using Nortabex.Geometry.Common;

    public class CurveAndInterestingAngles
    {
        public CurveAndInterestingAngles(ICurve currentCurve, List<(double X, double Y, double Angle)> interestingPoints)
        {
            this.CurrentCurve = currentCurve;
            this.InterestingPoints = interestingPoints;
        }

        public ICurve CurrentCurve { get; }

        public List<(double X, double Y, double Angle)> InterestingPoints { get; }
    }
}
