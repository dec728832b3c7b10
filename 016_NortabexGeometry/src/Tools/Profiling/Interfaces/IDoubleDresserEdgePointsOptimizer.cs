/*
 * Contract for adjusting the start and end of each tag's contour list in place.
 */
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using System.Collections.Generic;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
    public interface IDoubleDresserEdgePointsOptimizer
    {
        void Optimize(List<DoubleDresserProfilingData> profileData, ProfilingDatas profilingDatas);
    }
}
