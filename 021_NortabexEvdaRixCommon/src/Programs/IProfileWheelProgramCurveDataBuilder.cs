using System.Collections.Generic;
using Nortabex.Geometry.Common;

using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the builds the profile wheel program curve data.
    /// </summary>
    public interface IProfileWheelProgramCurveDataBuilder 
        : IProgramCurveDataBuilder
    {
        /// <summary>
        /// Gets the technology data to build the profile wheel.
        /// </summary>
        IProfileWheelTechnologyData TechnologyData { get; }
        
        /// <summary>
        /// Gets the data of the profile curves.
        /// </summary>
        List<IContourCurve> ProfileCurves { get; }

        /// <summary>
        /// Gets the occurred error while creating the program.
        /// </summary>
        ProgramGenerationError Error { get; }
    }
}
