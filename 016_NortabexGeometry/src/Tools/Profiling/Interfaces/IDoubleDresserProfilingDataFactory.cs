/*
 * Declares a factory that combines the primary and secondary curve contact change lists with a
 * profile into a list of DoubleDresserProfilingData.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IDoubleDresserProfilingDataFactory
	{
		List<DoubleDresserProfilingData> Create(List<ICurveContactChangeData> primaryCurveContactChangeDatas,
			List<ICurveContactChangeData> secondaryCurveContactChangeDatas, List<IContourCurve> profile);
	}
}
