/*
 * Builds a TCP track for a tool along a profile and reports a ProfilingError. The obstacle profile
 * is optional and defaults to null.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IProfileWheelTrackCreator
    {
        ProfilingError Error { get; }

        List<IContourCurve> CreateTcpTrack(IProfilingTool tool, List<IContourCurve> profile, List<IContourCurve> profileWithObstacles = null);
    }
}
