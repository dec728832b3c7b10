/*
 * Finds where the optimized double dresser profile passes from one tag's data to the other tag's,
 * and has a ProfilingPartsConnector build safety moves for each such place. Create stores the
 * safety position, profile and tool in instance properties, which the local functions of
 * CreateTrackReplacements read, so each call overwrites the state of the previous one. The search
 * runs twice, once from each tag's side, and the two results form the
 * DoubleDresserTrackReplacement.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public class DoubleDresserTrackReplacementsFactory : IDoubleDresserTrackReplacementsFactory
    {
        private double SafetyPosition { get; set; }
        private OptimizedDoubleDresserProfile OptimizedDoubleDresserProfile { get; set; }
        private IDoubleDresser Tool { get; set; }

        public DoubleDresserTrackReplacement Create(double safetyPosition, OptimizedDoubleDresserProfile optimizedDoubleDresserProfile, IDoubleDresser doubleDresser)
        {
            Tool = doubleDresser;
            SafetyPosition = safetyPosition;
            OptimizedDoubleDresserProfile = optimizedDoubleDresserProfile;
            return new DoubleDresserTrackReplacement(CreateTrackReplacements(ProfilingTag.Primary, ProfilingTag.Secondary), CreateTrackReplacements(ProfilingTag.Secondary, ProfilingTag.Primary));
        }

        private IList<IReadOnlyList<DoubleDresserProfilingData>> CreateTrackReplacements(ProfilingTag primary, ProfilingTag secondary)
        {
            var profilingData = OptimizedDoubleDresserProfile.ProfilingData[primary].ToList();
            // Each boundary where a non-secondary element is followed by a secondary one, with a
            // primary-tagged element at or after the secondary one, yields exactly one
            // replacement. The two tests below differ only in whether the curve before the
            // boundary is still listed as unprocessed for the primary tag.
            return profilingData.Where((data, index) => ContourCurveIsProfilingTagSecondary(data, index)).Select(x => CreateSafetyMovesForProfilingPartsChange(profilingData.IndexOf(x))).ToList();

            bool ContourCurveIsProfilingTagSecondary(DoubleDresserProfilingData data, int index)
            {
                return (IsPrecedingAndInvolvedInSecondaryTag() || IsPrevousAndInvolvedInSecondaryTag());

                bool IsPrecedingAndInvolvedInSecondaryTag()
                {
                    // Example: tags P, P, S, P where the curve at index 1 is not unprocessed.
                    // Index 2 qualifies here, since index 1 is not secondary and index 3 is
                    // primary.
                    return (data.ProfilingTag == secondary && index > 0 && profilingData[index - 1].ProfilingTag != secondary && !profilingData[index - 1].Unprocessed[primary].Any(y => y.IsEqual(profilingData[index - 1].ContourCurve, 1e-10)) && profilingData.Skip(index).Any(x => x.ProfilingTag == primary));
                }

                bool IsPrevousAndInvolvedInSecondaryTag()
                {
                    // This is the same boundary seen from its earlier side: when that curve is
                    // still unprocessed for the primary tag, the element before the switch is
                    // chosen instead of the secondary one.
                    return (index + 1 < profilingData.Count && profilingData[index + 1].ProfilingTag == secondary && data.ProfilingTag != secondary && data.Unprocessed[primary].Any(y => y.IsEqual(data.ContourCurve, 1e-10)) && profilingData.Skip(index + 1).Any(x => x.ProfilingTag == primary));
                }
            }

            IReadOnlyList<DoubleDresserProfilingData> CreateSafetyMovesForProfilingPartsChange(int index)
            {
                // The connector receives a new list built from profilingData. The index comes from
                // profilingData.IndexOf, which gives the first position of the chosen element.
                return new ProfilingPartsConnector(SafetyPosition, profilingData.ToList(), OptimizedDoubleDresserProfile, Tool).Create(index, primary, secondary);
            }
        }
    }
}
