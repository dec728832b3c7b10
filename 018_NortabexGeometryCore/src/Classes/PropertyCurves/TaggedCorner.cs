using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// Corner which contains a feedrate and customized tool information 
    /// to be applied to the torch.
    /// </summary>
    public class TaggedCorner : ContourCorner, ITaggedCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="feed">The feed rate of the corner.</param>
        /// <param name="bAngle">The B - angle of the corner.</param>
        /// <param name="corner">The underlying corner.</param>
        /// <param name="tag">Tag data.</param>
        public TaggedCorner(double feed, double bAngle, Corner corner, Tag tag)
            : base(feed, bAngle, corner)
        {
            // Unlike the arc and line variants, a tagged corner has no tag-only constructor, so
            // feed and B-angle must always be given explicitly.
            Tag = tag;
        }

        /// <inheritdoc />
        public Tag Tag { get; set; }
    }
}
