using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// TCP curve which consists of an arc.
    /// </summary>
    public class TcpTrackArc : ContourArc, ITcpTrackCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="correspondingNumericalControlCurveIndex">The index of the corresponding NC curve.</param>
        /// <param name="feed">Feed rate of the arc.</param>
        /// <param name="bAngle">B-angle of the arc.</param>
        /// <param name="arc">The underlying arc.</param>
        public TcpTrackArc(int correspondingNumericalControlCurveIndex, double feed, double bAngle, Arc arc)
            : base(feed, bAngle, arc)
        {
            // The index links this track curve to its numerical-control curve; it is stored
            // unchecked, so a stale or negative value is only caught by whoever resolves it.
            CorrespondingNumericalControlCurveIndex = correspondingNumericalControlCurveIndex;
        }

        /// <inheritdoc />
        public int CorrespondingNumericalControlCurveIndex { get; set; }
    }
}
