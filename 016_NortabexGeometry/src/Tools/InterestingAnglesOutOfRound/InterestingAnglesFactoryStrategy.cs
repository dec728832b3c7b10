/*
 * Base for the per-curve-type strategies that turn a contour curve and a signed wheel radius into
 * interesting points with angles.
 */
namespace Nortabex.Geometry.Tools.InterestingAnglesOutOfRound
{
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Geometry.Common;

    public abstract class InterestingAnglesFactoryStrategy
    {
        public abstract double GetTransformationAngle(ICurve curve);

        public abstract CurveAndInterestingAngles CreateInterestingAngle(ICurve contourCurve, double radiusWheel, bool isExternalGrinding);

        protected static List<(double X, double Y, double Angle)> TransformBack(List<(double X, double Y, double Angle)> interestingPoints, double angle)
        {
            return interestingPoints.Select(x =>
            {
                var newAngle = x.Angle + angle;
                // C# % keeps the sign of the dividend, so negative sums need the extra shift to
                // land in [0, 2π). For example, 7.0 becomes about 0.717, and -1.0 becomes about
                // 5.283.
                newAngle %= (2 * System.Math.PI);
                newAngle = newAngle < 0 ? newAngle + (2 * System.Math.PI) : newAngle;
                return (x.X, x.Y, newAngle);
            }).ToList();
        }
    }
}
