using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the factory to create profile wheel data builders.
    /// </summary>
    public interface IProfileWheelProgramCurveDataBuilderFactory
    {
        /// <summary>
        /// Creates a profile wheel data builder.
        /// </summary>
        /// <param name="profileCurves">The profile curves to build the profile wheel.</param>
        /// <param name="profileWheelTechnologyData">The data to build the profile wheel.</param>
        /// <returns>A profile wheel data builder.</returns>
        IProfileWheelProgramCurveDataBuilder CreateProfileWheelProgramCurveDataBuilder(
            IReadOnlyList<IContourCurve> profileCurves,
            IProfileWheelTechnologyData profileWheelTechnologyData);
    }
}
