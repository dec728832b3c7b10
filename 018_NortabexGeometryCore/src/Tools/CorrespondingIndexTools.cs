/*
 * Helpers for integer index lists that map one set of curves to another, where -1 marks an entry
 * with no counterpart. They shift, reverse, invert the mapping and find the next free index,
 * always returning new lists and leaving the input unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Core.Tools
{
    public static class CorrespondingIndexTools
    {
        /// <summary>
        /// Adds shiftValue to every entry that is not -1; for example, [0,-1,2] shifted by 2 gives
        /// [2,-1,4]. A zero or negative shift returns an unchanged copy.
        /// </summary>
        public static List<int> Shift(List<int> list, int shiftValue)
        {
            List<int> newlist = new List<int>(list);
            for(int i = 0; i < shiftValue; i++)
                for(int j = 0; j < list.Count; j++)
                    if(newlist[j] != -1)
                        newlist[j] += 1;
            return newlist;
        }

        /// <summary>
        /// Reverses the order and maps each index v to |v − max|; for example, [0,1,-1,2] gives
        /// [0,-1,1,2]. List.Max throws on an empty list.
        /// </summary>
        public static List<int> ChangeDirection(this List<int> list)
        {
            List<int> newlist = new List<int>();
            var maxValue = list.Max();
            for(int i = list.Count-1; i >= 0; i--)
            {
                if(list[i] != -1)
                    newlist.Add(Math.Abs(list[i]-maxValue));
                else
                    newlist.Add(-1);
            }
            return newlist;
        }

        /// <summary>
        /// For each i below numberOfRelatedCurves, stores the first position in the list holding i,
        /// or -1; for example, [2,-1,0] with 3 gives [2,-1,0].
        /// </summary>
        public static List<int> Invert(this List<int> list, int numberOfRelatedCurves)
        {
            List<int> newlist = new List<int>();
            for(int i = 0; i < numberOfRelatedCurves; i++)
            {
                if(list.IndexOf(i) != -1)
                    newlist.Add(list.IndexOf(i));
                else
                    newlist.Add(-1);
            }
            return newlist;
        }

        /// <summary>
        /// Returns the last non-negative entry plus one, not the maximum; for example, [3,-1,1]
        /// gives 2. Returns 0 when every entry is -1 or the list is empty.
        /// </summary>
        public static int HighestCorrespondingIndex(List<int> list)
        {
            if(list.Any(x => x >= 0))
                return list.Last(x => x >= 0) + 1;
            return 0;
        }
    }
}
