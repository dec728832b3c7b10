using System;
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.Geometry
{
    /// <summary>
    ///     The exception is thrown when the roughing curves have some problems to be generated.
    ///     It will check that for all profiling operations are there problems of generating curves.
    /// </summary>
    public class RoughingCurvesException : Exception
    {
        /// <summary>
        /// Carries the program generation error so the caller can report the cause instead of only
        /// the message.
        /// </summary>
        public RoughingCurvesException(ProgramGenerationError error)
        {
            Error = error;
        }

        public ProgramGenerationError Error { get; }
    }
}
