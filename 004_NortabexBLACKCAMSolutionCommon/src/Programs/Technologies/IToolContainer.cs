using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
    /// <summary>
    /// Provides functions for all tool container.
    /// </summary>
    public interface IToolContainer
    {
        /// <summary>
        /// Gets the primary tool.
        /// </summary>
        IProfilingTool PrimaryTool { get; }
    }
}
