/*
 * Contract with two operations that each take contact change data and a tool and return a list
 * with contact removed at the start or end.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IStartEndContactChangeHandler
    {
        List<ICurveContactChangeData> RemoveContactAtStart(List<ICurveContactChangeData> datas, IProfilingTool tool);
        List<ICurveContactChangeData> RemoveContactAtEnd(List<ICurveContactChangeData> datas, IProfilingTool tool);
    }
}
