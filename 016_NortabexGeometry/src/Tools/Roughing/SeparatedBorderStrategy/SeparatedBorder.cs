using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    /// <summary>
    /// Border containing the border curves and reference curves
    /// </summary>
    public class SeparatedBorder
    {
        public SeparatedBorder(List<ICurve> curves, List<ICurve> originalBorderCurves)
        {
            Curves = curves;
            OriginalBorderCurves = originalBorderCurves;
            // Filtered once here, so curves added to Curves later are never picked up as reference
            // lines. Both lists are kept as given, not copied.
            ReferenceLines = curves.OfType<ReferencedLine>().ToList();
            LinkedBorders = new List<SeparatedBorder>();
            IsProcessed = false;
        }

        public List<ICurve> OriginalBorderCurves { get; }
        public List<ICurve> Curves { get; }
        public List<ReferencedLine> ReferenceLines { get; }
        public List<SeparatedBorder> LinkedBorders { get; set; }
        /// <summary>
        /// Boolean indicating if the reference curves of this separated border have been reached by the tool
        /// </summary>
        public bool IsProcessed { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;

            if (ReferenceEquals(this, obj)) return true;

            // An exact type match is required, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != GetType()) return false;

            return Equals((SeparatedBorder)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // List<T> hashes by instance, so only borders sharing the same list objects hash
                // alike.
                var hashCode = OriginalBorderCurves != null ? OriginalBorderCurves.GetHashCode() : 0;
                hashCode = hashCode * 397 ^ (Curves != null ? Curves.GetHashCode() : 0);
                hashCode = hashCode * 397 ^ (ReferenceLines != null ? ReferenceLines.GetHashCode() : 0);
                hashCode = hashCode * 397 ^ (LinkedBorders != null ? LinkedBorders.GetHashCode() : 0);
                hashCode = hashCode * 397 ^ IsProcessed.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Checks if all reference lines have been reached and if all linked separated borders have been workpressed
        /// </summary>
        /// <returns></returns>
        public bool IsReachable()
        {
            // All returns true on an empty list, so a border with no reference lines and no links
            // is reachable at once.
            var res1 = ReferenceLines.All(x => x.IsReachable());
            var res2 = LinkedBorders.All(x => x.IsProcessed);

            return res1 && res2;
        }

        /// <summary>
        /// Sets all referenced lines pass, to indicate this separated border has been tooled
        /// </summary>
        public void SetProcessed()
        {
            //Set all reference lines to processed
            ReferenceLines.ForEach(x => x.IsProcessed = true);

            //Set this border to processed
            IsProcessed = true;
        }

        public string ToCode()
        {
            var curvecode = "var curves =" + Curves.ToCode();
            var origcurvecode = "var originalCurves = " + OriginalBorderCurves.ToCode();
            // Links and IsProcessed are not emitted, so the rebuilt border starts unlinked and
            // unprocessed.
            var code = "var separatedBorder = new SeparatedBorder(curves, originalCurves)";

            var sb = new StringBuilder();
            sb.AppendLine(curvecode);
            sb.AppendLine(origcurvecode);
            sb.AppendLine(code);

            return sb.ToString();
        }


        protected bool Equals(SeparatedBorder other)
        {
            // List<T> compares by reference, so equality needs the same list instances, not equal
            // contents.
            return Equals(OriginalBorderCurves, other.OriginalBorderCurves) && Equals(Curves, other.Curves) && Equals(ReferenceLines, other.ReferenceLines) && Equals(LinkedBorders, other.LinkedBorders) && IsProcessed == other.IsProcessed;
        }
    }
}
