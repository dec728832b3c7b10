/*
 * Builds one profiling data entry per profile curve, in profile order. Each entry holds the
 * primary and secondary unprocessable parts whose Partner equals that curve within 1e-10, and each
 * side's parts are computed once from its contact change data.
 */
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class DoubleDresserProfilingDataFactory : IDoubleDresserProfilingDataFactory
    {
        public List<DoubleDresserProfilingData> Create(List<ICurveContactChangeData> primaryCurveContactChangeDatas, List<ICurveContactChangeData> secondaryCurveContactChangeDatas, List<IContourCurve> profile)
        {
            var unprocessableProfilePartsCreator = new UnprocessableProfilePartsCreator();
            var primaryUnprocessable = unprocessableProfilePartsCreator.Create(primaryCurveContactChangeDatas);
            var secondaryUnprocessable = unprocessableProfilePartsCreator.Create(secondaryCurveContactChangeDatas);

            // A curve with no matching part gets empty lists rather than being dropped.
            return profile.Select(x => new DoubleDresserProfilingData(
                x,
                primaryUnprocessable.Flatten().Where(y => y.Partner.IsEqual(x, 1e-10)).ToList(),
                secondaryUnprocessable.Flatten().Where(y => y.Partner.IsEqual(x, 1e-10)).ToList())).ToList();
        }
    }
}
