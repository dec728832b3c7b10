/*
 * Builds the track for a profile with profiling.CreateTcpTrack, turns two of the profiling's
 * reported error states into TargetCurvesGenerationException, and passes the track through
 * GeometryCoreTools.SplitCircleElementsAtLowsAndHighs.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.ProgramGeneration.Common.Exceptions;

namespace Nortabex.Geometry.Tools.Roughing
{
    [ExcludedFromCodeAnalysis]
    public static class RoughingHelper
    {
        public static List<IContourCurve> CreateParallelContour(List<IContourCurve> profile, IProfilingTool tool, ProfilingBase profiling)
        {
            var parallelContour = profiling.CreateTcpTrack(tool, profile);

            // The profiling reports failure through its Error property, so it is checked only
            // after CreateTcpTrack; other error values do not stop the method.
            if (profiling.Error == ProfilingError.NotAllCurvesCouldBeCorrectedDuringProfiling)
                throw new TargetCurvesGenerationException(ProgramGenerationError.BorderPartCouldNotBeCorrected);
            if (profiling.Error == ProfilingError.IntersectionPointsAreMissingBecauseOfLineAndCurveParallelCurve)
                throw new TargetCurvesGenerationException(ProgramGenerationError.MissingIntersectionPointsBecauseOfLineAndCurve);

            return GeometryCoreTools.SplitCircleElementsAtLowsAndHighs(parallelContour);
        }
    }
}
