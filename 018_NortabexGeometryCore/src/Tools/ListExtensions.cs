/*
 * Steps to the neighbour of an item in a list as if the list were a ring, wrapping at either end;
 * all other positions are handed to GetPrevious and GetNext.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Nortabex.EnumerableExtensions;

namespace Nortabex.Geometry.Core.Tools
{
    public static class ListExtensions
    {
        public static TSource GetPreviousCircular<TSource>(this List<TSource> source, TSource current)
        {
            // IndexOf finds the first match, so with duplicates the first occurrence decides
            // whether to wrap.
            if (source.IndexOf(current) == 0)
                return source.Last();
            else
                return source.GetPrevious(current);
        }
        public static TSource GetNextCircular<TSource>(this List<TSource> source, TSource current)
        {
            // For three items, index 2 gives 3 == Count and wraps to the first; an empty list also
            // matches (-1 + 1 == 0), so First() throws.
            if (source.IndexOf(current) + 1 == source.Count)
                return source.First();
            else
                return source.GetNext(current);
        }
    }
}
