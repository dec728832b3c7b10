/*
 * Rotates a sequence so it starts at a given position and wraps around.
 */
using System.Linq;
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public static class LinqExtensions
    {
        public static IEnumerable<TSource> CreateListWithStartAt<TSource>(this IEnumerable<TSource> source, int index)
        {
            TSource[] array = source.ToArray();
            // Length 5, index 2 yields 2,3,4,0,1.
            return Enumerable.Range(0,array.Length).Select(x => array[(x + index) % array.Length]);
        }
    }
}
