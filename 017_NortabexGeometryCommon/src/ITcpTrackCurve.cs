/*
 * Contour curve that records the index of its matching NC curve.
 */
namespace Nortabex.Geometry.Common
{
    public interface ITcpTrackCurve : IContourCurve
    {
        int CorrespondingNumericalControlCurveIndex { get; set; }
    }
}
