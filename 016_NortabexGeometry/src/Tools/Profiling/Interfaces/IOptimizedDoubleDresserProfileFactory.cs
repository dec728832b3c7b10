/*
 * Declares a factory that builds an OptimizedDoubleDresserProfile from separated profiling data
 * and the profile curves.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IOptimizedDoubleDresserProfileFactory
	{
		OptimizedDoubleDresserProfile Create(SeparatedDoubleDresserProfilingData separatedProfilingData, List<IContourCurve> profile);
	}
}
