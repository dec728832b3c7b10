using System.Collections.Generic;

using Nortabex.Geometry.Common;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies a profiling tool 
    /// </summary>
    public interface IProfilingToolBase
    {
        /// <summary>
        /// Gets or sets the location of the profiling tool.
        /// </summary>
        IPoint Location { get; set; }

        /// <summary>
        /// Gets a point in the XR-plane with respect to the location of the profiling tool
        /// where the profiling tool will intersect with a grinding wheel. 
        /// </summary>
        /// <remarks>
        /// The location of the profiling tool lies somewhere above the grinding tool.
        /// </remarks>
        IPoint2D Tcp { get; }

        /// <summary>
        /// Gets the cutting curves with respect to the location of the profiling tool.
        /// </summary>
        List<ICurve> CuttingGeometry { get; }
    }
}
