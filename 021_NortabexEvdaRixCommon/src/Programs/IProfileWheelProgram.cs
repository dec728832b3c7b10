namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the program to generate a profile wheel.
    /// </summary>
    public interface IProfileWheelProgram
    {
        /// <summary>
        /// Gets the name of the NC program.
        /// </summary>
        string ProgramName { get; }

        /// <summary>
        /// Gets the NC program section that defines the contour.
        /// </summary>
        string NcCode { get; }

        /// <summary>
        /// Gets a comment of the section.
        /// </summary>
        string NcCodeComment { get; }

        /// <summary>
        /// Gets the data set by the user.
        /// </summary>
        IProfileWheelTechnologyData TechnologyData { get; }

        /// <summary>
        /// Gets the data builder.
        /// </summary>
        IProfileWheelProgramCurveDataBuilder ProgramCurveDataBuilder { get; }

        /// <summary>
        /// Gets the resulting data of the build process.
        /// </summary>
        IProgramCurveData ProgramCurveData { get; }
    }
}
