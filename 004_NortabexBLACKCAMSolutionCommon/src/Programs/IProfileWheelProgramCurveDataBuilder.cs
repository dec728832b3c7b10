using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// Provides functions for profile wheel program curve data builders.
    /// </summary>
    public interface IProfileWheelProgramCurveDataBuilder : IProgramCurveDataBuilder<IInputCurves>
    {
        /// <summary>
        /// Gets the technology data.
        /// </summary>
        ProfileWheelContourParallelTechnologyData TechnologyData { get; }
    }
}
