/*
 * Builds a Tcp track on the right side of a profile for a given tool, optionally against a profile
 * with obstacles, and exposes a ProfilingError.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IProfileWheelTrackCreator
    {
        List<IContourCurve> CreateTcpTrackOnRightSideOfProfile(IProfilingToolBase tool, List<IContourCurve> profile, List<IContourCurve> profileWithObstacles = null);
        ProfilingError Error { get; }
    }
}
