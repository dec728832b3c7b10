/*
 * Profiling setup for a tool on the right side of the profile: it passes false as ProfilingBase's
 * side flag.
 */
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling
{
	public class ProfilingWithToolOnRightSideOfProfile : ProfilingBase
	{
		public ProfilingWithToolOnRightSideOfProfile(IStartEndVerifier startEndVerifier, ITrackModifier trackModifier)
			: base(false, startEndVerifier, trackModifier)
		{
		}
	}
}
