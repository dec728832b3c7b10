/*
 * Input curves for roughing: raw and settable initial and target profiles, and whether the initial
 * profile is standard. Also holds the modification flags that TypeOfModifiedStartEndTools updates.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IRoughingCurves : IInputCurves
    {
        List<IContourCurve> RawInitialProfile { get; }

        List<IContourCurve> InitialProfile { get; set; }

        List<IContourCurve> RawTargetProfile { get; }

        List<IContourCurve> TargetProfile { get; set; }

        bool IsStandardInitialProfile { get; set; }

        TypeOfModifiedStartEnd TypeOfModifiedStartEnd { get; set; }
    }
}
