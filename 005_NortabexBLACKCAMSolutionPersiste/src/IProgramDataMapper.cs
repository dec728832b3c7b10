namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    using ProgramGeneration.Common.Data;
    using Data;

    /// <summary>
    /// Provides methods to map to ad from program data and program data data.
    /// </summary>
    public interface IProgramDataMapper
    {
        /// <summary>
        /// Maps to the program data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The program data instance.</returns>
        IProgramData ToProgramData(ProgramDataData data);

        /// <summary>
        /// Maps to the program data data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The program data data instance.</returns>
        ProgramDataData ToProgramDataData(IProgramData data);
    }
}
