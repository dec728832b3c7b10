/*
 * Trims the primary and secondary lists of double-dresser profiling data in place. At each end, a
 * list first loses the entries tagged with the other side that lie outside its first and last
 * entries of its own tag. Then each list repeatedly drops its first and last entries while they
 * are tagged PrimaryOrSecondary and their curve also occurs in the other list, stopping when a
 * pass removes nothing.
 */
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class DoubleDresserProfileEdgesOptimizer : IDoubleDresserProfileEdgesOptimizer
    {
        /// <summary>
        /// Indices arrive from the back in descending order, so each removal leaves the smaller
        /// indices that are still pending pointing at the same entries.
        /// </summary>
        private void RemoveEnd(IList<DoubleDresserProfilingData> profilingData, ProfilingTag primary, ProfilingTag secondary)
        {
            CreateIndicesToRemoveAtEnd(profilingData, primary, secondary)
                .ForEach(x => RemoveDatas(profilingData, x));
        }

        /// <summary>
        /// Enumerable.Reverse buffers all the ascending indices before yielding any, so removal
        /// runs from the highest index down and the earlier indices stay valid.
        /// </summary>
        private void RemoveStart(IList<DoubleDresserProfilingData> profilingData, ProfilingTag primary, ProfilingTag secondary)
        {
            CreateIndicesToRemoveAtStart(profilingData, primary, secondary)
                .AsEnumerable()
                .Reverse()
                .ForEach(x => RemoveDatas(profilingData, x));
        }

        /// <summary>
        /// An index at or beyond the current count is skipped instead of throwing.
        /// </summary>
        private static void RemoveDatas(IList<DoubleDresserProfilingData> profilingData, int index)
        {
            if (profilingData.Count > index)
            {
                profilingData.RemoveAt(index);
            }
        }

        /// <summary>
        /// Scans backward and stops at the first entry with its own tag. Entries with any other
        /// tag, such as PrimaryOrSecondary, are passed over but not returned. Example with own tag
        /// P: tags P, PrimaryOrSecondary, S, S yield 3 and then 2.
        /// </summary>
        private static IEnumerable<int> CreateIndicesToRemoveAtEnd(IList<DoubleDresserProfilingData> profilingData, ProfilingTag primary, ProfilingTag secondary)
        {
            for (var i = profilingData.Count - 1; i > -1; i--)
            {
                if (profilingData[i].ProfilingTag == primary)
                {
                    break;
                }

                if (profilingData[i].ProfilingTag == secondary)
                {
                    yield return i;
                }
            }
        }

        private static IEnumerable<int> CreateIndicesToRemoveAtStart(IList<DoubleDresserProfilingData> profilingData, ProfilingTag primary, ProfilingTag secondary)
        {
            for (var i = 0; i < profilingData.Count; i++)
            {
                if (profilingData[i].ProfilingTag == primary)
                {
                    break;
                }

                if (profilingData[i].ProfilingTag == secondary)
                {
                    yield return i;
                }
            }
        }

        public void RemoveRedundantEdgeParts(ProfilingDatas profileDatas)
        {
            var primaryDatas = profileDatas[ProfilingTag.Primary];
            var secondaryDatas = profileDatas[ProfilingTag.Secondary];

            RemoveEnd(primaryDatas, ProfilingTag.Primary, ProfilingTag.Secondary);
            RemoveStart(primaryDatas, ProfilingTag.Primary, ProfilingTag.Secondary);

            RemoveEnd(secondaryDatas, ProfilingTag.Secondary, ProfilingTag.Primary);
            RemoveStart(secondaryDatas, ProfilingTag.Secondary, ProfilingTag.Primary);

            // Secondary is trimmed against primary first, so the primary pass then compares
            // against the already trimmed secondary list.
            RemoveEdgeParts(secondaryDatas, primaryDatas);
            RemoveEdgeParts(primaryDatas, secondaryDatas);
        }

        private static void RemoveEdgeParts(IList<DoubleDresserProfilingData> datas, IList<DoubleDresserProfilingData> otherDatas)
        {
            void RemoveFirstIfDoubleProcessed()
            {
                var first = datas.FirstOrDefault();
                if (first != null && IsDoubleProcessed(first, otherDatas))
                {
                    datas.RemoveAt(datas.IndexOf(first));
                }
            }

            void RemoveLastIfDoubleProcessed()
            {
                var last = datas.LastOrDefault();
                if (last != null && IsDoubleProcessed(last, otherDatas))
                {
                    // Maps the position found in the reversed copy back to a forward index, which
                    // is Count - 1 when the match is the last element itself.
                    datas.RemoveAt(datas.Count - datas.AsEnumerable().Reverse().ToList().IndexOf(last) - 1);
                }
            }

            bool IsDoubleProcessed(DoubleDresserProfilingData current, IEnumerable<DoubleDresserProfilingData> other) => 
                current.ProfilingTag == ProfilingTag.PrimaryOrSecondary
                && other.Any(x => x.ContourCurve == current.ContourCurve);

            // Starting at -1 forces at least one pass. The loop repeats while a pass removes
            // something, and an empty list ends it because the count then stays at zero.
            var count = -1;
            while (count != datas.Count)
            {
                count = datas.Count;

                RemoveFirstIfDoubleProcessed();
                RemoveLastIfDoubleProcessed();
            }
        }
    }
}
