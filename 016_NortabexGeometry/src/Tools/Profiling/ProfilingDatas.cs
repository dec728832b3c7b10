/*
 * Groups double dresser profiling data lists by tag and keeps the profile and the primary and
 * secondary tools beside them. The tools dictionary holds only the Primary and Secondary keys.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.EnumerableExtensions;

namespace Nortabex.Geometry.Tools.Profiling
{
  public class ProfilingDatas : Dictionary<ProfilingTag, List<DoubleDresserProfilingData>>
  {
    public ProfilingDatas(IProfilingTool primaryTool, IProfilingTool secondaryTool, List<IContourCurve> profile, Dictionary<ProfilingTag, List<DoubleDresserProfilingData>> data)
    {
      Profile = profile;
      // Copies each entry of the given dictionary into this one; the lists themselves are shared
      // with the source, not copied.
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
