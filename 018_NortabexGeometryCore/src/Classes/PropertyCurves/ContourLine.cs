namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    using Common;
    using Curves;

    /// <summary>
    /// Line which contains a feedrate and a B-angle.
    /// The feedrate should be set to -1 if the line doesn't represent
    /// a milling or engraving path. The B-angle should be set to 
    /// <see cref="double.NaN"/> if the A-axis of the machine doesn't
    /// focus any B-angle for this line.
    /// </summary>
    public class ContourLine : Line, IContourCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="line">The underlying line.</param>
        public ContourLine(Line line)
            : this(-1, double.NaN, line)
        {
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="feed">The feed rate of the line.</param>
        /// <param name="bAngle">The B - angle of the line.</param>
        /// <param name="line">The underlying line.</param>
        public ContourLine(double feed, double bAngle, Line line)
            : base(line)
        {
            // The line-only constructor passes -1 and NaN, marking a non-cutting line with no
            // B-angle focus.
            Feed = feed;
            // Test for the NaN default with double.IsNaN; comparing with == is always false.
            BAngle = bAngle;
        }

        /// <inheritdoc />
        public double Feed { get; set; }

        /// <inheritdoc />
        public double BAngle { get; set; }
    }
}
