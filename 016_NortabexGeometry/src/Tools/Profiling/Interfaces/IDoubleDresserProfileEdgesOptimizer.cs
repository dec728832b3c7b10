/*
 * Declares a void step on ProfilingDatas, so its result shows through that object.
 */
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IDoubleDresserProfileEdgesOptimizer
	{
		void RemoveRedundantEdgeParts(ProfilingDatas profilingDatas);
	}
}
