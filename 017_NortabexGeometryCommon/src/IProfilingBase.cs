/*
 * Track creator that also exposes contact-change data for each curve.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IProfilingBase : IProfileWheelTrackCreator
    {
        List<ICurveContactChangeData> CurveContactChangeDatas { get; }
    }
}
