/*
 * Runs double-dresser optimization on a shared ProfilingDatas object in three stages: edge
 * trimming, then the edge-points optimizer, then retagging. Retagging resolves PrimaryOrSecondary
 * entries to Primary or Secondary and makes entries unprocessable by both sides Secondary in the
 * secondary list. It also switches a lone own-side entry between two other-side entries to the
 * other side. The lists are held in properties that each Optimize call overwrites, and the private
 * helpers depend on them.
 */
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class DoubleDresserProfileOptimizer : IDoubleDresserProfileOptimizer
    {
        public DoubleDresserProfileOptimizer(IDoubleDresserProfileEdgesOptimizer doubleDresserProfileEdgesOptimizer, IDoubleDresserEdgePointsOptimizer doubleDresserEdgePointsOptimizer)
        {
            DoubleDresserProfileEdgesOptimizer = doubleDresserProfileEdgesOptimizer;
            DoubleDresserEdgePointsOptimizer = doubleDresserEdgePointsOptimizer;
        }

        private IDoubleDresserProfileEdgesOptimizer DoubleDresserProfileEdgesOptimizer { get; }

        private IDoubleDresserEdgePointsOptimizer DoubleDresserEdgePointsOptimizer { get; }

        private List<DoubleDresserProfilingData> PrimaryData { get; set; }

        private List<DoubleDresserProfilingData> SecondaryData { get; set; }

        private ProfilingDatas ProfilingDatas { get; set; }

        public void Optimize(List<DoubleDresserProfilingData> profileData, ProfilingDatas profilingDatas)
        {
            ProfilingDatas = profilingDatas;

            PrimaryData = profilingDatas[ProfilingTag.Primary];
            SecondaryData = profilingDatas[ProfilingTag.Secondary];

            // Edge trimming has to run before the retagging below, because it looks for
            // PrimaryOrSecondary tags and the retagging replaces them.
            DoubleDresserProfileEdgesOptimizer.RemoveRedundantEdgeParts(profilingDatas);
            DoubleDresserEdgePointsOptimizer.Optimize(profileData, profilingDatas);

            // An entry that appears in both lists, compared with ==, gets one shared
            // Primary-tagged instance placed in both lists. Entries that are unprocessed for both
            // sides are left as they are.
            PrimaryData
                .Where(x => x.ProfilingTag == ProfilingTag.PrimaryOrSecondary && SecondaryData.Any(y => x == y))
                .ForEach(ReplaceInBoth);

            PrimaryData
                .Where(x => x.ProfilingTag == ProfilingTag.PrimaryOrSecondary)
                .ForEach(ReplaceInPrimary);

            SecondaryData
                .Where(x => x.ProfilingTag == ProfilingTag.PrimaryOrSecondary)
                .ForEach(x => ReplaceInSecondary(x, ProfilingTag.Secondary));

            // Entries whose curve is unprocessable by both sides are tagged Secondary in the
            // secondary list, whatever their current tag.
            SecondaryData
                .Where(IsUnprocessed)
                .ForEach(x => ReplaceInSecondary(x, ProfilingTag.Secondary));

            ReplaceRedundantUnprocessed(ProfilingTag.Primary, ProfilingTag.Secondary);
            ReplaceRedundantUnprocessed(ProfilingTag.Secondary, ProfilingTag.Primary);
        }

        private void ReplaceInBoth(DoubleDresserProfilingData data)
        {
            if(!IsUnprocessed(data))
            {
                var newData = CreateDoubleDresserProfilingData(data, ProfilingTag.Primary);

                PrimaryData[PrimaryData.IndexOf(data)] = newData;
                SecondaryData[SecondaryData.IndexOf(data)] = newData;
            }
        }

        private void ReplaceInPrimary(DoubleDresserProfilingData data) =>
            PrimaryData[PrimaryData.IndexOf(data)] = CreateDoubleDresserProfilingData(data, ProfilingTag.Primary);

        private void ReplaceInSecondary(DoubleDresserProfilingData data, ProfilingTag tag) =>
            SecondaryData[SecondaryData.IndexOf(data)] = CreateDoubleDresserProfilingData(data, tag);

        /// <summary>
        /// True only when the curve matches, within 1e-10, a part in the primary unprocessed list
        /// and also a part in the secondary unprocessed list.
        /// </summary>
        private static bool IsUnprocessed(DoubleDresserProfilingData data) =>
            data.PrimaryUnprocessed.Any(x => data.ContourCurve.IsEqual((ICurve)x, 1e-10))
            && data.SecondaryUnprocessed.Any(x => data.ContourCurve.IsEqual((ICurve)x, 1e-10));

        private void ReplaceRedundantUnprocessed(ProfilingTag primary, ProfilingTag secondary)
        {
            var datas = ProfilingDatas[primary];

            for (var i = 0; i < datas.Count; i++)
            {
                var data = datas[i];

                // Example with own tag Primary: in the four-entry list S, P, S, S, at i = 1 both
                // neighbors are Secondary and 1 < 4 - 2. If that curve is among its own
                // unprocessed parts, the P becomes S. Index 0 and the last two indices never
                // qualify.
                if (data.ProfilingTag == primary
                    && data.Unprocessed[primary].Any(x => data.ContourCurve.IsEqual((ICurve)x, 1e-10))
                    && i > 0
                    && i < datas.Count - 2
                    && datas[i - 1].ProfilingTag == secondary
                    && datas[i + 1].ProfilingTag == secondary)
                {
                    datas[datas.IndexOf(data)] = CreateDoubleDresserProfilingData(data, secondary);
                }
            }
        }

        /// <summary>
        /// Keeps the curve and both unprocessed lists and changes only the tag, returning a new
        /// instance rather than mutating the entry.
        /// </summary>
        private static DoubleDresserProfilingData CreateDoubleDresserProfilingData(DoubleDresserProfilingData data, ProfilingTag profilingTag) =>
            new DoubleDresserProfilingData(data.ContourCurve, data.PrimaryUnprocessed, data.SecondaryUnprocessed, profilingTag);
    }
}
