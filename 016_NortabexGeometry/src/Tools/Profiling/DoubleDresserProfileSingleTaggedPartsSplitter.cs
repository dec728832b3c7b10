/*
 * Splits each primary and secondary profiling entry into consecutive pieces at the boundaries of
 * its unprocessed parts for the tag being handled, and puts the pieces in place of the entry. The
 * local functions fill the ReplacementData list piece by piece. ReplaceData then swaps that list
 * into the entry's position and clears it, so it is empty again when the next entry starts. Each
 * piece keeps the original ProfilingTag and receives the primary and secondary unprocessed parts
 * shortened to its own range.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class DoubleDresserProfileSingleTaggedPartsSplitter : IDoubleDresserProfileSingleTaggedPartsSplitter
    {
        /// <summary>
        /// Scratch list shared by CreateReplacement and ReplaceData; a new one is made at every
        /// SplitSingleTaggedCurves call.
        /// </summary>
        private List<DoubleDresserProfilingData> ReplacementData { get; set; }

        public void SplitSingleTaggedCurves(ProfilingDatas profilingDatas)
        {
            ReplacementData = new List<DoubleDresserProfilingData>();

            // Runs twice, first for Primary, then for Secondary.
            for (int i = 1; i < 3; i++)
            {
                var currentProfilingTag = (i == 1) ? ProfilingTag.Primary : ProfilingTag.Secondary;
                // Count is read on every pass, so pieces that ReplaceData inserts after index j
                // are visited by this loop too.
                for (int j = 0; j < profilingDatas[currentProfilingTag].Count; j++)
                    CreateReplacements(currentProfilingTag, j);
            }

            void CreateReplacements(ProfilingTag currentProfilingTag, int index)
            {
                var profilingData = profilingDatas[currentProfilingTag][index];

                // Entries with a tag beyond Secondary or with no unprocessed part for this tag
                // are left unchanged.
                if (profilingData.ProfilingTag > ProfilingTag.Secondary || profilingData.Unprocessed[currentProfilingTag].Count == 0)
                    return;

                // Example: a contour from 0 to 10 with one unprocessed part projecting to 3..5
                // gives the pieces 0–3 and 3–5, and after the loop 5–10.
                double start = profilingData.ContourCurve.Start;
                start = CreateReplacementForUnprocessedParts(profilingData, start, currentProfilingTag);
                double end = profilingData.ContourCurve.End;
                CreateReplacement(profilingData, start, end);
                ReplaceData(profilingDatas, profilingData, currentProfilingTag);
            }

            double CreateReplacementForUnprocessedParts(DoubleDresserProfilingData profilingData, double startParameter, ProfilingTag currentProfilingTag)
            {

                foreach (var curvePair in profilingData.Unprocessed[currentProfilingTag])
                {
                    // When a point has no nearest projection, it falls back to the current start
                    // parameter; that makes a zero-length range, which CreateReplacement skips.
                    double unprocessedStart = curvePair.StartPoint.ProjectOn(profilingData.ContourCurve).Nearest?.Parameter ?? startParameter;
                    CreateReplacement(profilingData, startParameter, unprocessedStart);
                    startParameter = unprocessedStart;

                    double unprocessedEnd = curvePair.EndPoint.ProjectOn(profilingData.ContourCurve).Nearest?.Parameter ?? startParameter;
                    CreateReplacement(profilingData, startParameter, unprocessedEnd);
                    startParameter = unprocessedEnd;
                }

                // The returned value is where the final piece, up to the contour end, begins.
                return startParameter;
            }

        }

        private void ReplaceData(ProfilingDatas profilingDatas, DoubleDresserProfilingData profilingData, ProfilingTag currentProfilingTag)
        {
            // If no piece was long enough, the original entry stays as it is.
            if (ReplacementData.Count > 0)
            {
                int index = profilingDatas[currentProfilingTag].IndexOf(profilingData);
                profilingDatas[currentProfilingTag].Remove(profilingData);
                profilingDatas[currentProfilingTag].InsertRange(index, ReplacementData);
                ReplacementData.Clear();
            }
        }

        private void CreateReplacement(DoubleDresserProfilingData profilingData, double start, double end)
        {
            // Ranges that run backwards or are no longer than 1e-8 are dropped, for example when
            // an unprocessed part projects before the current start.
            if (start < end && Math.Abs(start - end) > 1e-8)
            {
                var curve = PropertyCurveFactory.CreateContourCurve(profilingData.ContourCurve, start, end);
                ReplacementData.Add(new DoubleDresserProfilingData(curve,
                                                                     ProfilingHelper.ShortUnprocessedPartsIntoCurve(profilingData.PrimaryUnprocessed, curve),
                                                                     ProfilingHelper.ShortUnprocessedPartsIntoCurve(profilingData.SecondaryUnprocessed, curve),
                                                                     profilingData.ProfilingTag));
            }
        }
    }
}
