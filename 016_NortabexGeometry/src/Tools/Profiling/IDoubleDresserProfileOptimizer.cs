/*
 * Contract for one optimizing pass over double dresser data and its grouped profiling data.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IDoubleDresserProfileOptimizer
    {
        void Optimize(List<DoubleDresserProfilingData> datas, ProfilingDatas profilingDatas);
    }
}
