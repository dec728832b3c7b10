/*
 * Extends input curves with raw and working initial and target profiles, a
 * standard-initial-profile flag, and combinable start/end modification flags.
 */
using System.Collections.Generic;

using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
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
