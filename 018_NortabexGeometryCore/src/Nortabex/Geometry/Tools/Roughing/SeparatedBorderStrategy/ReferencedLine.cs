/*
 * Extends a tagged line with a list of other lines it refers to, an upper/lower flag and a
 * settable processed flag. A caller can mark lines as processed and ask whether a lower line's
 * references have all been handled yet.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    public class ReferencedLine : TaggedLine
    {
        public ReferencedLine(List<ReferencedLine> references, Line line, Tag tag, bool isUpper) : base(line, tag)
        {
            this.References = references;
            this.IsUpper = isUpper;
        }
        public ReferencedLine(List<ReferencedLine> references, double feed, double bAngle, Line line, Tag tag, bool isUpper) : base(feed, bAngle, line, tag)
        {
            this.References = references;
            this.IsUpper = isUpper;
        }

        public List<ReferencedLine> References { get; }
        public bool IsUpper { get; }

        public bool IsProcessed { get; set; } = false;

        /// <summary>
        /// An upper line is always reachable. A lower one becomes reachable only once every
        /// reference is processed, and one with an empty reference list is reachable at once, since
        /// All returns true on an empty list.
        /// </summary>
        public bool IsReachable()
        {
            if (!this.IsUpper)
                return this.References.All(x => x.IsProcessed);
            return true;
        }

        public override bool IsEqual(ICurve other, double tolerance = Constants2D.FineLinearTolerance)
        {
            if (other is ReferencedLine otherReference)
            {
                var equal = base.IsEqual(otherReference);

                bool sameReferences = true;
                // References are compared in pairs by index, only up to the shorter list, so lists
                // of different length whose shared entries match still count as equal.
                for (int i = 0; i < otherReference.References.Count; i++)
                {
                    if (this.References.Count > i && !otherReference.References[i].IsEqual(this.References[i]))
                    {
                        sameReferences = false;
                    }
                }
                return equal && sameReferences;
            }
            return false;
        }
    }
}
