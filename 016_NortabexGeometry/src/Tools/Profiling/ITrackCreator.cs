/*
 * Contract for building a track on the left or right side from contact change data, a tool and the
 * profile, returning the track curves and their parts.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface ITrackCreator
    {
        (List<IContourCurve>, List<TrackParts>) CreateOnLeftSide(List<ICurveContactChangeData> curveContactChangeDatas, IProfilingTool tool, List<IContourCurve> profile);
        (List<IContourCurve>, List<TrackParts>) CreateOnRightSide(List<ICurveContactChangeData> curveContactChangeDatas, IProfilingTool tool, List<IContourCurve> profile);
    }
}
