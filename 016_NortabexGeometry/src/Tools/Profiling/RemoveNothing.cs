/*
 * Track modifier that passes the contact change data through unchanged, returned as a new list
 * copy.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class RemoveNothing : ITrackModifier
    {
        public List<ICurveContactChangeData> ModifyCurveContactChangeData(List<ICurveContactChangeData> datas)
        {
            return datas.ToList();
        }
    }
}
