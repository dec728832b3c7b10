/*
 * Compares each referenced line with the line at the same index in otherLines, using tolerance
 * 1e-10. An empty first list gives true.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy;

namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    public static class ReferenceLinesExtensions
    {
        public static bool IsEqual(this List<ReferencedLine> lines, List<ReferencedLine> otherLines)
        {
            return lines.Select((x, y) => x.IsEqual(otherLines[y], 1e-10)).All(x => x);
        }
    }
}
