/*
 * Declares a factory that builds SeparatedDoubleDresserProfilingData from a primary tool, a
 * secondary tool and the profile curves.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface ISeparatedDoubleDresserProfilingDataFactory
	{
		SeparatedDoubleDresserProfilingData Create(IProfilingTool primaryTool, IProfilingTool secondaryTool, List<IContourCurve> profile);
	}
}
