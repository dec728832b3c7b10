/*
 * Treats lists as rings: neighbour lookup by item or by index wraps from the first position to the
 * last and back, an inclusive index range can be removed even when it runs past the end, and a
 * sequence can be rotated to begin at any index. Two pairing helpers build all unordered pairs
 * inside one sequence, or all cross pairs between two sequences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
 
namespace Nortabex.Geometry2D
{
    public static class ListExtensions
    {
        public static TSource GetPreviousCircular<TSource>(this List<TSource> source, TSource current)
        {
            // IndexOf finds the first equal item, so with duplicates the neighbour is taken
            // relative to that first occurrence.
            int currentIndex = source.IndexOf(current);

            // Only index 0 wraps to the last item; every other position is handed to GetPrevious.
            return currentIndex == 0 ? source.Last() : source.GetPrevious(current);
        }

        public static int GetPreviousIndexCircular<TSource>(this List<TSource> source, int currentIndex)
        {
            int result = currentIndex - 1;
            // Only -1 wraps: for Count 4, index 0 gives 3 and index 2 gives 1.
            return result == -1 ? source.Count - 1 : result;
        }

        public static TSource GetNextCircular<TSource>(this List<TSource> source, TSource current)
        {
            int currentIndex = source.IndexOf(current);

            // The wrap happens when current is the last item, e.g. the item at index 3 of 4 yields
            // the first item.
            return currentIndex + 1 == source.Count ? source.First()
                : source.GetNext(current);
        }

        public static int GetNextIndexCircular<TSource>(this List<TSource> source, int currentIndex)
        {
            int result = currentIndex + 1;
            // Any index at or beyond the last position yields 0: for Count 4, index 3 gives 4,
            // which exceeds 3, so the result is 0.
            return result <= source.Count - 1 ? result : 0;
        }

        /// <summary>
        /// Removes all entries between startIndex and endIndex circularly forward.
        /// </summary>
        /// <param name="startIndex">Start index for removing.</param>
        /// <param name="endIndex">End index for removing.</param>
        public static List<T> RemoveCircularFromStartToEnd<T>(this List<T> list, int startIndex, int endIndex)
        {
            // Both ends are inclusive, and the same list instance is changed and returned.
            if (startIndex == endIndex)
            {
                list.RemoveAt(startIndex);
            }
            else if (startIndex < endIndex)
            {
                var removeCount = endIndex - startIndex + 1;
                list.RemoveRange(startIndex, removeCount);
            }
            else
            {
                // Wrapped case, e.g. Count 6, start 4, end 1: the tail removal takes indices 4 and
                // 5 first, so indices 0 and 1 still point at the right items for the second call,
                // leaving only the former items 2 and 3.
                list.RemoveRange(startIndex, list.Count - startIndex);
                list.RemoveRange(0, endIndex + 1);
            }

            return list;
        }

        public static IEnumerable<TSource> CreateListWithStartAt<TSource>(this IEnumerable<TSource> source,
            int index)
        {
            var array = source.ToArray();

            // Rotation example: four items and index 1 yield the items at 1, 2, 3, 0. An empty
            // source gives Range(0, 0), so the modulo never runs.
            int CircularIndex(int x) => (x + index) % array.Length;

            return Enumerable.Range(0, array.Length).Select(x => array[CircularIndex(x)]);
        }

        /// <summary>
        /// source: {1, 2, 3, 4} -->
        /// results: {1, 2}
        ///     {1, 3}
        ///     {1, 4}
        ///     {2, 3}
        ///     {2, 4}
        ///     {3, 4}
        /// </summary>
        public static IEnumerable<(TSource, TSource)> GetAllCombinations<TSource>(this IEnumerable<TSource> input)
        {
            var source = input.ToList();

            List<(TSource, TSource)> result = new List<(TSource, TSource)>();

            // Pairs only i < j, so n items give n(n-1)/2 pairs; fewer than two items give an empty
            // list.
            for (int i = 0; i < source.Count - 1; i++)
            for (int j = i + 1; j < source.Count; j++)
                result.Add((source[i], source[j]));

            return result;
        }

        public static IEnumerable<(TSource, TSource)> GetAllCombinations<TSource>(this IEnumerable<TSource> input,
            IEnumerable<TSource> otherInput)
        {
            // Pairs each x of input with every y of otherInput; Flatten joins the per-x sequences
            // into one.
            return input.Select(x => otherInput.Select(y => (x, y))).Flatten();
        }
    }
}
