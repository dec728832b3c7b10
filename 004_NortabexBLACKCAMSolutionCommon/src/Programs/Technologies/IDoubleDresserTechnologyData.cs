namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
    /// <summary>
    /// Provides functions for double dresser technologies.
    /// </summary>
    public interface IDoubleDresserTechnologyData
    {
        /// <summary>
        /// Gets the tool container.
        /// </summary>
        IDoubleDresser ToolContainer { get; }

        /// <summary>
        /// Gets the profiling origin.
        /// </summary>
        bool ProfileOriginOnLeftSide { get; }
    }
}
