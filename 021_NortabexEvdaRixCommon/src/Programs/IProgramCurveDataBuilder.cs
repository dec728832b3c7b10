namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the builder functionality to build a program curve data.
    /// </summary>
    public interface IProgramCurveDataBuilder
    {
        /// <summary>
        /// Builds program curve data.
        /// </summary>
        /// <returns>Program curve data.</returns>
        IProgramCurveData BuildProgramCurveData();
    }
}
