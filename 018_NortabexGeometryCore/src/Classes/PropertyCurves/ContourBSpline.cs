using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// BSpline which contains a feedrate and a B-angle.
    /// The feedrate should be set to -1 if the BSpline doesn't represent
    /// a milling or engraving path. The B-angle should be set to 
    /// <see cref="double.NaN"/> if the A-axis of the machine doesn't
    /// focus any B-angle for this BSpline.
    /// </summary>
    public class ContourBSpline : BSpline, IContourCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="feed">The feed rate of the BSpline.</param>
        /// <param name="bAngle">The B - angle of the BSpline.</param>
        /// <param name="bSpline">The underlying BSpline.</param>
        public ContourBSpline(double feed, double bAngle, BSpline bSpline)
            : base(bSpline)
        {
            // There is no spline-only constructor, so feed and B-angle must always be supplied; no
            // -1 or NaN default is applied.
            Feed = feed;
            // Stored as given without a range check.
            BAngle = bAngle;
        }

        /// <inheritdoc />
        public double Feed { get; set; }

        /// <inheritdoc />
        public double BAngle { get; set; }
    }
}
