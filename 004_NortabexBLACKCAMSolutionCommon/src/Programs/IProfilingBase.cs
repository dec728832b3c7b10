/*
 * Extends the right-side track creator with a left-side counterpart and a parameterless
 * CreateTcpTrack that returns a Tcp track.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
	public interface IProfilingBase : IProfileWheelTrackCreator
    {
		List<IContourCurve> CreateTcpTrack();
		List<IContourCurve> CreateTcpTrackOnLeftSideOfProfile(IProfilingToolBase tool, List<IContourCurve> profile, List<IContourCurve> profileWithObstacles = null);
    }
}
