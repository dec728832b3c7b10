/*
 * Declares a void optimizer over double dresser profiling data and ProfilingDatas, so its effect
 * shows only through those arguments or other state.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IDoubleDresserEdgePointsOptimizer
	{
		void Optimize(List<DoubleDresserProfilingData> profileData, ProfilingDatas profilingDatas);
	}
}
