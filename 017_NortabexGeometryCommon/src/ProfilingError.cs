/*
 * Outcome codes for profiling. NoError is 0, so a default value reads as no error.
 */
namespace Nortabex.Geometry.Common
{
    public enum ProfilingError
    {
        NoError = 0,
        NoContactAtStartPoint,
        NoContactAtEndPoint,
        UnknowError,
        NotAllCurvesCouldBeCorrectedDuringProfiling,
        IntersectionPointsAreMissingBecauseOfLineAndCurveParallelCurve
    }
}
