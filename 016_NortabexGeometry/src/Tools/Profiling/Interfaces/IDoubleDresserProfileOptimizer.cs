/*
 * Declares a void optimizer with the same parameter list as the edge points optimizer: a data list
 * and ProfilingDatas.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IDoubleDresserProfileOptimizer
	{
		void Optimize(List<DoubleDresserProfilingData> datas, ProfilingDatas profilingDatas);
	}
}
