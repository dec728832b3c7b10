using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// Arc which contains a feedrate and customized tool information 
    /// to be applied to the torch.
    /// </summary>
    public class TaggedArc : ContourArc, ITaggedCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="arc">Underlying <see cref="Arc"/>.</param>
        /// <param name="tag">Tag data.</param>
        public TaggedArc(Arc arc, Tag tag)
            : base(arc)
        {
            // The two-argument form inherits the base defaults, so the feed is -1 and the B-angle
            // is NaN until set; only the tag differs from a plain contour arc.
            Tag = tag;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="feed">The feed rate of the arc.</param>
        /// <param name="bAngle">The B - angle of the arc.</param>
        /// <param name="arc">Underlying <see cref="Arc"/>.</param>
        /// <param name="tag">Tag data.</param>
        public TaggedArc(double feed, double bAngle, Arc arc, Tag tag)
            : base(feed, bAngle, arc)
        {
            // The tag is stored by reference as given, and a null tag is accepted without any
            // check here.
            Tag = tag;
        }

        /// <inheritdoc />
        public Tag Tag { get; set; }
    }
}
