using System;

namespace Nortabex.ProgramGeneration.Common.Exceptions {
    /// <summary>
    /// Contains information about an error during program generation
    /// </summary>
    public class ProgramGenerationException : Exception
    {
        /// <summary>
        /// Creates a new instance of <see cref="ProgramGenerationException"/>
        /// </summary>
        /// <param name="programGenerationError">Program generation error</param>
        public ProgramGenerationException(ProgramGenerationError programGenerationError)
        {
            ProgramGenerationError = programGenerationError;
        }

        /// <summary>
        /// Program generation error
        /// </summary>
        public ProgramGenerationError ProgramGenerationError { get; }
    }
}
