namespace Nortabex.ProgramGeneration.Common.Exceptions {
    /// <summary>
    /// Contains a program generation error while generating the initial curves which are necessary for the roughing program algorithm
    /// </summary>
    public class InitialCurvesGenerationException : RoughingCurvesGenerationException
    {
        /// <summary>
        /// Creates a new instance of <see cref="InitialCurvesGenerationException"/>
        /// </summary>
        /// <param name="programGenerationError">Program generation error</param>
        public InitialCurvesGenerationException(ProgramGenerationError programGenerationError) : base(programGenerationError) { }
    }
}
