/*
 * Bundles the result of double-dresser profile optimization: the full contour, the separated data,
 * and primary and secondary profiling data keyed by tag. It also derives matching lists of curves
 * from that data once, at construction.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    public class OptimizedDoubleDresserProfile
    {
        public OptimizedDoubleDresserProfile(IReadOnlyList<IContourCurve> profile, IReadOnlyList<DoubleDresserProfilingData> primaryProfilingData, IReadOnlyList<DoubleDresserProfilingData> secondaryProfilingData, SeparatedDoubleDresserProfilingData separatedDoubleDresserProfilingData)
        {
            Profile = profile;

            SeparatedDoubleDresserProfilingData = separatedDoubleDresserProfilingData;

            // Holds the caller's lists as given. Both tags are always added here, and the Profiles
            // projection and the PrimaryProfile and SecondaryProfile getters rely on that.
            ProfilingData = new Dictionary<ProfilingTag, IReadOnlyList<DoubleDresserProfilingData>>
            {
                { ProfilingTag.Primary, primaryProfilingData },
                { ProfilingTag.Secondary, secondaryProfilingData }
            };

            // ToList takes a snapshot of each side's curves in data order, so changes made to the
            // data lists after construction do not show up in these curve lists.
            Profiles = new Dictionary<ProfilingTag, IReadOnlyList<IContourCurve>>
            {
                { ProfilingTag.Primary, ProfilingData[ProfilingTag.Primary].Select(x => x.ContourCurve).ToList() },
                { ProfilingTag.Secondary, ProfilingData[ProfilingTag.Secondary].Select(x => x.ContourCurve).ToList() },
            };
        }

        public IReadOnlyList<IContourCurve> Profile { get; }

        public SeparatedDoubleDresserProfilingData SeparatedDoubleDresserProfilingData { get; }

        public IReadOnlyList<IContourCurve> PrimaryProfile => Profiles[ProfilingTag.Primary];

        public IReadOnlyList<IContourCurve> SecondaryProfile => Profiles[ProfilingTag.Secondary];

        public IDictionary<ProfilingTag, IReadOnlyList<IContourCurve>> Profiles { get; }

        public IDictionary<ProfilingTag, IReadOnlyList<DoubleDresserProfilingData>> ProfilingData { get; }
    }
}
