using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// Checks a program for a non existing contact point.
    /// </summary>
    public interface IContactPointValidator
    {
        /// <summary>
        /// Checks whether the program has a contact point or not.
        /// </summary>
        /// <param name="programCurveData">The program data.</param>
        /// <param name="technology">The technology of the selected wheel.</param>
        /// <param name="projectSettings">The settings of the application.</param>
        /// <returns><see langword="true"/> if the program has a contact point; otherwise <see langword="false"/>.</returns>
        bool IsContactPointValid(IProgramCurveData programCurveData, OutOfRoundProgramGenerationData technology, IProjectSettings projectSettings);
    }
}
