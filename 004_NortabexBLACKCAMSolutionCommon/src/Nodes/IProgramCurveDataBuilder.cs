/*
 * Builds IProgramCurveData from input curves of type TInputCurves, which is contravariant.
 */
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IProgramCurveDataBuilder<in TInputCurves>
    {
        IProgramCurveData BuildProgramCurveData(TInputCurves profileCurves);
    }
}
