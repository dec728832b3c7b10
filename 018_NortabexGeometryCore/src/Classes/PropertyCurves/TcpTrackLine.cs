using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// TCP curve which consists of a line.
    /// </summary>
    public class TcpTrackLine : ContourLine, ITcpTrackCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="correspondingNumericalControlCurveIndex">The index of the corresponding NC curve.</param>
        /// <param name="feed">Feed rate of the line.</param>
        /// <param name="bAngle">B-angle of the line.</param>
        /// <param name="line">The underlying line.</param>
        public TcpTrackLine(int correspondingNumericalControlCurveIndex, double feed, double bAngle, Line line)
            : base(feed, bAngle, line)
        {
            // Stored without validation; keeping it in sync with the referenced numerical-control
            // curve, for example after reordering, is the caller's job.
            CorrespondingNumericalControlCurveIndex = correspondingNumericalControlCurveIndex;
        }

        /// <inheritdoc />
        public int CorrespondingNumericalControlCurveIndex { get; set; }
    }
}
