using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// Line which contains a feedrate and customized tool information 
    /// to be applied to the torch.
    /// </summary>
    public class TaggedLine : ContourLine, ITaggedCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="line">Underlying <see cref="Line"/>.</param>
        /// <param name="tag">Tag data.</param>
        public TaggedLine(Line line, Tag tag)
            : base(line)
        {
            // Through the base constructor the feed starts at -1 and the B-angle at NaN, marking a
            // non-cutting line with no B-angle focus until changed.
            Tag = tag;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="feed">The feed rate of the line.</param>
        /// <param name="bAngle">The B - angle of the line.</param>
        /// <param name="line">Underlying <see cref="Line"/>.</param>
        /// <param name="tag">Tag data.</param>
        public TaggedLine(double feed, double bAngle, Line line, Tag tag)
            : base(feed, bAngle, line)
        {
            // The tag is kept by reference, so later changes to that tag object are seen through
            // this line.
            Tag = tag;
        }

        /// <inheritdoc />
        public Tag Tag { get; set; }
    }
}
