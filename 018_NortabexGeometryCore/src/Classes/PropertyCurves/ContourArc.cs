namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    using Common;
    using Curves;

    /// <summary>
    /// Arc which contains a feedrate and a B-angle.
    /// The feedrate should be set to -1 if the arc doesn't represent
    /// a milling or engraving path. The B-angle should be set to 
    /// <see cref="double.NaN"/> if the A-axis of the machine doesn't
    /// focus any B-angle for this arc.
    /// </summary>
    public class ContourArc : Arc, IContourCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="arc">The underlying arc.</param>
        public ContourArc(Arc arc)
            : this(-1, double.NaN, arc)
        {
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="feed">The feed rate of the arc.</param>
        /// <param name="bAngle">The B - angle of the arc.</param>
        /// <param name="arc">The underlying arc.</param>
        public ContourArc(double feed, double bAngle, Arc arc)
            : base(arc)
        {
            // The arc-only constructor routes here with -1 and NaN, so these are the defaults for
            // every subclass using it.
            Feed = feed;
            // NaN never compares equal to itself, so callers must test it with double.IsNaN rather
            // than ==.
            BAngle = bAngle;
        }

        /// <inheritdoc />
        public double Feed { get; set; }

        /// <inheritdoc />
        public double BAngle { get; set; }
    }
}
