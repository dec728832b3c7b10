/*
 * Returns the elements rotated to start at the given position and wrap around to the front, like a
 * circular list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Extensions
{
    public static class LinqExtensions
    {
        public static IEnumerable<TSource> CreateListWithStartAt<TSource>(
            this IEnumerable<TSource> source,
            int index)
        {
            var array = source.ToArray();

            int Step(int x)
            {
                // With four elements and index 1, this yields positions 1, 2, 3, 0.
                return (x + index) % array.Length;
            }

            return Enumerable
                .Range(0, array.Length)
                .Select(x => array[Step(x)]);
        }
    }
}
