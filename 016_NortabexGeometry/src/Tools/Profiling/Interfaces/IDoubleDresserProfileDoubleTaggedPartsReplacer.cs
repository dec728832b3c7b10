/*
 * Declares two void replacement steps. One works on a whole ProfilingDatas and the other on a list
 * of DoubleDresserProfilingData, so their effect shows through the arguments.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IDoubleDresserProfileDoubleTaggedPartsReplacer
	{
		void ReplacePrimaryAndSecondaryProfilingTags(ProfilingDatas profilingDatas);
		void ReplacePrimaryOrSecondaryProfilingTags(List<DoubleDresserProfilingData> data);
	}
}
