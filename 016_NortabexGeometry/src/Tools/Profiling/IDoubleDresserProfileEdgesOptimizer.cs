/*
 * Contract for removing redundant edge parts from grouped profiling data.
 */
namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IDoubleDresserProfileEdgesOptimizer
    {
        void RemoveRedundantEdgeParts(ProfilingDatas profilingDatas);
    }
}
