/*
 * Declares a factory that produces a program curve data builder over roughing curves from
 * profile-wheel roughing technology data and program status.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Roughing
{
    public interface IProfileWheelRoughingBuilderFactory
    {
        IProgramCurveDataBuilder<IRoughingCurves> CreateBuilder(ProfileWheelRoughingTechnologyData technologyData,
            IProgramStatus programStatus);
    }
}
