namespace Nortabex.ProgramGeneration.Common.Exceptions {
    /// <summary>
    /// Contains a program generation error while generating the target curves which are necessary for the roughing program algorithm
    /// </summary>
    public class TargetCurvesGenerationException : RoughingCurvesGenerationException
    {
        /// <summary>
        /// Creates a new instance of <see cref="TargetCurvesGenerationException"/>
        /// </summary>
        /// <param name="programGenerationError">Program generation error</param>
        public TargetCurvesGenerationException(ProgramGenerationError programGenerationError) : base(programGenerationError) { }
    }
}
