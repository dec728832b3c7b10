namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// Contains functions to generate a program.
    /// </summary>
    public interface IPostProcessor
    {
        /// <summary>
        /// Creates the NC code (G-code) for the current selected technology setting.
        /// </summary>
        /// <returns>The NC code.</returns>
        string CreateNcProgram();
    }
}
