/*
 * Computes a profiling time as a double from program curve data.
 */
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IProfilingTimeCalculator
    {
        double Calculate(IProgramCurveData programCurveData);
    }
}
