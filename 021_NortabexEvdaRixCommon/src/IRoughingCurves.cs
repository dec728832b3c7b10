/*
 * The initial and target contour profiles for roughing, with the error from generating the target
 * and a HasError summary.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Common
{
    public interface IRoughingCurves
    {
        List<IContourCurve> InitialProfile { get; set; }
        List<IContourCurve> TargetProfile { get; set; }
        bool HasError { get; }
        bool StandardInitialProfile { get; set; }
        ProgramGenerationError TargetProfileError { get; set; }
    }
}
