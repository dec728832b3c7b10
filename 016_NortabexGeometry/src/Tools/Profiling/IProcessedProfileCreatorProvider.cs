/*
 * Contract for choosing a processed profile creator for given additional profile program data.
 */
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IProcessedProfileCreatorProvider
    {
        IProcessedProfileCreator GetProcessedProfileCreator(IAdditionalProfileProgramData additionalProgramData);
    }
}
