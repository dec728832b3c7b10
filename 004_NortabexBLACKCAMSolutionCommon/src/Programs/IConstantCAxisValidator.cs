using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// Checks a program for a constant C-axis direction.
    /// </summary>
    public interface IConstantCAxisValidator
    {
        /// <summary>
        /// Checks whether the program has a constant C-axis direction or not.
        /// </summary>
        /// <param name="programCurveData">The program data.</param>
        /// <param name="technology">The technology of the selected wheel.</param>
        /// <param name="projectSettings">The settings of the application.</param>
        /// <returns><see langword="true"/> if the program has a constant direction; otherwise <see langword="false"/>.</returns>
        bool IsCAxisDirectionConstant(IProgramCurveData programCurveData, OutOfRoundProgramGenerationData technology, IProjectSettings projectSettings);
    }
}
