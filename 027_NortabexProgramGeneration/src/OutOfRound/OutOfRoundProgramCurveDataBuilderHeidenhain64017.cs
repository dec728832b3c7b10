/*
 * Heidenhain builder variant that only passes the technology data, spline converter and
 * non-tangential-start flag to its base, adding no behaviour of its own.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    public class OutOfRoundProgramCurveDataBuilderHeidenhain64017 : OutOfRoundProgramCurveDataBuilderHeidenhain
    {
        public OutOfRoundProgramCurveDataBuilderHeidenhain64017(OutOfRoundProgramGenerationData technologyData, IConverterSplines converterSplines, bool ignoreNonTangentialStart)
            : base(technologyData, converterSplines, ignoreNonTangentialStart)
        {
        }
    }
}
