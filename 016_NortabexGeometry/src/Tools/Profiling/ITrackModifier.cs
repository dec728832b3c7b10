/*
 * Declares a step that maps a list of curve contact change data to another list of that type.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
	public interface ITrackModifier
	{
		List<ICurveContactChangeData> ModifyCurveContactChangeData(List<ICurveContactChangeData> datas);
	}
}
