using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the factory to create profile wheel data builders.
    /// </summary>
    public interface IProfileWheelTechnologyDataBuilderFactory
    {
        /// <summary>
        /// Creates a profile wheel data builder.
        /// </summary>
        /// <param name="profileCurves">The profile curves.</param>
        /// <returns>Gets the data to build the profile wheel.</returns>
        IProfileWheelTechnologyData GenerateProgramCurveDataBuilder(IReadOnlyList<ICurve> profileCurves);
    }
}
