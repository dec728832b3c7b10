using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// Provides functions for profile wheel program curve data builder factories.
    /// </summary>
    public interface IProfileWheelProgramCurveDataBuilderFactory
    {
        /// <summary>
        /// Gets the <see cref="IConverterSplines"/> used for accessing all conversion functions.
        /// </summary>
        IConverterSplines ConverterSplines { get; }

        /// <summary>
        /// Creates the <see cref="IProfileWheelProgramCurveDataBuilder"/> with <see cref="ProfileWheelProgramCurveDataBuilder"/> containing the specific settings for a double profiling with double dresser.
        /// </summary>
        /// <param name="profileCurves">The input spline information.</param>
        /// <param name="profileWheelTechnologyData">The dresser specific settings.</param>
        /// <param name="programStatus">The status of the current program generation.</param>
        /// <returns>A new instance of <see cref="IProfileWheelProgramCurveDataBuilder"/>.</returns>
        IProfileWheelProgramCurveDataBuilder CreateDoubleDresserBuilder(IInputCurves profileCurves, ProfileWheelContourParallelDoubleDresserTechnologyData profileWheelTechnologyData, IProgramStatus programStatus);

        /// <summary>
        /// Creates the <see cref="ProfileWheelProgramCurveDataBuilder"/> containing the specific settings for <see cref="ProfileWheelContourParallelTechnologyV3_5Block{TPanelItemCollection}"/>.
        /// </summary>
        /// <param name="profileCurves">The input spline information.</param>
        /// <param name="profileWheelTechnologyData">The profiling specific settings.</param>
        /// <param name="programStatus">The <see cref="IProgramStatus"/>.</param>
        /// <returns>A new instance of <see cref="IProfileWheelProgramCurveDataBuilder"/>.</returns>
        IProfileWheelProgramCurveDataBuilder CreateBuilder(IInputCurves profileCurves, ProfileWheelContourParallelTechnologyData profileWheelTechnologyData, IProgramStatus programStatus);
    }
}
