/*
 * Compares two tagged-curve lists position by position with tolerance 1e-10 and is true only if
 * every pair matches. The other list needs at least as many elements.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

// ReSharper disable once CheckNamespace
namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    public static class ITaggedCurvesExtension
    {
        public static bool IsEqual(this List<ITaggedCurve> taggedCurves, List<ITaggedCurve> otherTaggedCurves)
        {
            return taggedCurves.Select((x, y) => x.IsEqual(otherTaggedCurves[y], 1e-10)).All(x => x);
        }
    }
}
