/*
 * Profiling setup for a tool on the left side of the profile: it passes true as ProfilingBase's
 * side flag.
 */
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling
{
	public class ProfilingWithToolOnLeftSideOfProfile : ProfilingBase
	{
		public ProfilingWithToolOnLeftSideOfProfile(IStartEndVerifier startEndVerifier, ITrackModifier trackModifier)
			: base(true, startEndVerifier, trackModifier)
		{
		}
	}
}
