/*
 * Contract for turning primary and secondary contact change data and the profile curves into
 * per-curve double dresser profiling data.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IDoubleDresserProfilingDataFactory
    {
        List<DoubleDresserProfilingData> Create(List<ICurveContactChangeData> primaryCurveContactChangeDatas, List<ICurveContactChangeData> secondaryCurveContactChangeDatas, List<IContourCurve> profile);
    }
}
