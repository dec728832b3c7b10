using Nortabex.Annotations;

namespace Nortabex.ProgramGeneration.Common.Data
{
    /// <summary>
    /// The program data for a generated program
    /// </summary>
    public interface IProfileProgramData : IProgramData
    {
        /// <summary>
        /// Gets additional data such as faces and vertices that are needed for the program
        /// </summary>
        /// <value>
        /// The additional program data.
        /// </value>
        IAdditionalProfileProgramData AdditionalProfileProgramData { get; }
    }
}
