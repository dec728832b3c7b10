/*
 * A dictionary from ProfilingTag to lists of DoubleDresserProfilingData that also carries the
 * profile curves and the two tools. The constructor copies each entry of data into itself, sharing
 * the lists, and stores the tools under Primary and Secondary.
 */
using System.Collections.Generic;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    public class ProfilingDatas : Dictionary<ProfilingTag, List<DoubleDresserProfilingData>>
    {
        public ProfilingDatas(IProfilingTool primaryTool, IProfilingTool secondaryTool, List<IContourCurve> profile, 
            Dictionary<ProfilingTag, List<DoubleDresserProfilingData>> data)
        {
            Profile = profile;
            data.ForEach(x => Add(x.Key, x.Value));
            Tools = new Dictionary<ProfilingTag, IProfilingTool>
            {
                {ProfilingTag.Primary, primaryTool},
                {ProfilingTag.Secondary, secondaryTool}
            };
        }

        public List<IContourCurve> Profile { get; }

        public Dictionary<ProfilingTag, IProfilingTool> Tools { get; }
    }
}
