/*
 * A curve that also carries a settable feed and B angle.
 */
namespace Nortabex.Geometry.Common
{
    public interface IContourCurve : ICurve
    {
        double Feed { get; set; }

        double BAngle { get; set; }
    }
}
