namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    using Common;
    using Curves;

    /// <summary>
    /// Corner which includes a feedrate for the milling process.
    /// The feedrate should be set to -1 if the corner doesn't represent
    /// a milling or engraving path.
    /// </summary>
    public class ContourCorner : Corner, IContourCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="feed">The feed rate of the corner.</param>
        /// <param name="bAngle">The B - angle of the corner.</param>
        /// <param name="corner">The underlying corner.</param>
        public ContourCorner(double feed, double bAngle, Corner corner)
            : base(corner)
        {
            // Mirror and Clone below rebuild from these two values, so any new property added here
            // must also be passed on there or it is lost.
            Feed = feed;
            // No range check is made; -1 and NaN are accepted as the conventional "none" markers.
            BAngle = bAngle;
        }

        /// <inheritdoc />
        public double Feed { get; set; }

        /// <inheritdoc />
        public double BAngle { get; set; }

        /// <inheritdoc cref="Corner.Mirror"/>
        public override ICurve Mirror(ISimpleAxis axis)
        {
            // The base result is cast to Corner; the cast throws if the base ever returns another
            // curve type.
            var corner = (Corner)base.Mirror(axis);
            // Wrapping again keeps feed and B-angle, which the base mirror alone would drop.
            return new ContourCorner(Feed, BAngle, corner);
        }

        /// <inheritdoc />
        public override ICurve Clone()
        {
            // Without this override a clone would come back as a plain corner with no feed or
            // B-angle.
            var corner = (Corner)base.Clone();
            return new ContourCorner(Feed, BAngle, corner);
        }
    }
}
