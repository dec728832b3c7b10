/*
 * Picks which processed-profile creator serves a program. Data implementing the double-dresser
 * profile interface gets the second creator passed to the constructor, and all other data gets the
 * first. Both are fixed at construction.
 */
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class ProcessedProfileCreatorProvider : IProcessedProfileCreatorProvider
    {
        public ProcessedProfileCreatorProvider(IProcessedProfileCreator processedProfileCreator, IProcessedProfileCreator doubleProfileCreator)
        {
            ProcessedProfileCreator = processedProfileCreator;
            DoubleDresserProcessedProfileCreator = doubleProfileCreator;
        }

        private IProcessedProfileCreator ProcessedProfileCreator { get; }
        private IProcessedProfileCreator DoubleDresserProcessedProfileCreator { get; }

        public IProcessedProfileCreator GetProcessedProfileCreator(IAdditionalProfileProgramData additionalProgramData)
        {
            // A null argument fails this type test, so it also gets the default creator.
            if (additionalProgramData is IAdditionalDoubleDresserProfileProgramData)
                return DoubleDresserProcessedProfileCreator;

            return ProcessedProfileCreator;
        }
    }
}
