using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Represents the data for curves of a program.
    /// </summary>
    /// <seealso cref="Nortabex.EvdaRix.Common.Programs.IProgramCurveData" />
    public class ProgramCurveData : IProgramCurveData
    {
        /// <summary>
        /// Every collection is replaced by an empty list when it is null, so readers can enumerate
        /// Profile, TcpTrack and NcTrack without null checks. Lists that are supplied are kept by
        /// reference, not copied.
        /// </summary>
        public ProgramCurveData(IReadOnlyList<ICurve> profile = null, List<ITcpTrackCurve> track = null, List<INumericalControlCurve> ncTrack = null)
        {
            Profile = profile ?? new List<ICurve>();
            TcpTrack = track ?? new List<ITcpTrackCurve>();
            NcTrack = ncTrack ?? new List<INumericalControlCurve>();
        }

        /// <summary>
        /// Gets or sets the curves of the profile.
        /// </summary>
        /// <value>
        /// The curves of the profile.
        /// </value>
        public IReadOnlyList<ICurve> Profile { get; set; }

        /// <summary>
        /// Gets or sets the curves of the tcp-track.
        /// This track where the tool center point should be move along.
        /// </summary>
        /// <value>
        /// The the curves of the tcp-track.
        /// </value>
        public List<ITcpTrackCurve> TcpTrack { get; set; }

        /// <summary>
        /// Gets or sets the curves of the NC-track.
        /// This track is determined while NC code generation.
        /// </summary>
        /// <value>
        /// The the curves of the NC-track.
        /// </value>
        public List<INumericalControlCurve> NcTrack { get; set; }
    }
}
