/*
 * Computes a time, as a double, from program curve data.
 */
using Nortabex.EvdaRix.Common.Programs;

namespace Nortabex.EvdaRix.Common
{
    public interface IProfilingTimeCalculator
    {
        double Calculate(IProgramCurveData programCurveData);
    }
}
