/*
 * Contract for an edge-point optimizing pass over double dresser profiling data.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Tools.Profiling
{
  public interface IDoubleDresserEdgePointsOptimizer
  {
    void Optimize(List<DoubleDresserProfilingData> profileData, ProfilingDatas profilingDatas);
  }
}
