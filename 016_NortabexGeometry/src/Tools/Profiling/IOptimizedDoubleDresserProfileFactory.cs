/*
 * Contract for building an optimized double dresser profile from separated profiling data and the
 * profile curves.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IOptimizedDoubleDresserProfileFactory
    {
        OptimizedDoubleDresserProfile Create(ISeparatedDoubleDresserProfilingData separatedProfilingData, List<IContourCurve> profile);
    }
}
