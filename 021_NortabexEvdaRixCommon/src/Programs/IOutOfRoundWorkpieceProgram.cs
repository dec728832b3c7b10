namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the base interface for an out-of-round program.
    /// </summary>
    public interface IOutOfRoundWorkpieceProgram
    {
        /// <summary>
        /// Gets or sets whether to ignore not tangential sections of the profile if no tools are defined.
        /// If true a grinding tool will be assigned also to sections of the profile 
        /// that are not tangential to grinding radii.
        /// </summary>
        bool IgnoreNotTangential { get; set; }
    }
}
