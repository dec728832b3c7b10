/*
 * Declares a void step whose splitting of curves shows through the ProfilingDatas passed in.
 */
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling.Interfaces
{
	public interface IDoubleDresserProfileSingleTaggedPartsSplitter
	{
		void SplitSingleTaggedCurves(ProfilingDatas profilingDatas);
	}
}
