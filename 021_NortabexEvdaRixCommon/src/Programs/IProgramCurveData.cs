using System.Collections.Generic;

using Nortabex.Geometry.Common;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Provides the curve-data of a program. 
    /// </summary>
    public interface IProgramCurveData
    {
        /// <summary>
        /// Gets or sets the profile of the workpiece.
        /// </summary>
        IReadOnlyList<ICurve> Profile { get; set; }

        /// <summary>
        /// Gets or sets the geometry of the grinding wheel.
        /// </summary>
        List<ITcpTrackCurve> TcpTrack { get; set; }

        /// <summary>
        /// Gets or Sets the path of the grinding wheel when generating the program.
        /// </summary>
        List<INumericalControlCurve> NcTrack { get; set; }
    }
}
