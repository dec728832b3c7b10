/*
 * Generic helpers for swapping two values and for reordering curve sequences, either by reversing
 * them or by passing them to the SortCurves class.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;

namespace Nortabex.Geometry.Core.Tools {

    public static class MiscTools {

        public static void Swap<T>(ref T a, ref T b) {
            var c = a;
            a = b;
            b = c;
        }

        public static IEnumerable<T> ReverseList<T>(this IEnumerable<T> originalCurves) where T : ICurve
        {
            var item = originalCurves.ToList();
            var newCurves = new List<T>();
            for (var i = item.Count - 1; i >= 0; i--)
            {
                // Walking backward and reversing each curve turns an A-to-B chain into a B-to-A
                // chain; the cast throws if Reverse returns something other than T.
                newCurves.Add((T)item[i].Reverse());
            }

            return newCurves;
        }

        /// <summary>
        /// Chosen over the IEnumerable overload for List arguments; it builds a new list, so the
        /// caller's list keeps its order.
        /// </summary>
        public static List<T> ReverseList<T>(this List<T> originalCurves) where T : ICurve
        {
            var item = originalCurves.ToList();
            var newCurves = new List<T>();
            for (var i = item.Count - 1; i >= 0; i--)
            {
                newCurves.Add((T)item[i].Reverse());
            }

            return newCurves;
        }

        public static IEnumerable<T> SortCurves<T>(this IEnumerable<T> curves, TypeOfContour typeOfContour = TypeOfContour.Open, ISetDirectionStrategy setDirectionStrategy = null) where T : ICurve
        {
            var sorter = new SortCurves(curves.OfType<ICurve>(), typeOfContour, setDirectionStrategy);

            // OfType silently drops any sorted curve that is not a T.
            return sorter.SortedCurves.OfType<T>();
        }
    }
}
