namespace Nortabex.ProgramGeneration.Common.Exceptions {
    /// <summary>
    /// Class includes additional program generation errors thrown during generation of roughing curves
    /// </summary>
    public class RoughingCurvesGenerationException : ProgramGenerationException
    {
        /// <summary>
        /// Creates a new instance of <see cref="RoughingCurvesGenerationException"/>
        /// </summary>
        /// <param name="programGenerationError">Program generation error</param>
        protected RoughingCurvesGenerationException(ProgramGenerationError programGenerationError)
            :base(programGenerationError)
        { }
    }
}
