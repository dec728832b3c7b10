/*
 * Bundles a program's profile curves, its Tcp track and its NC track.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class ProgramCurveData
    {

        /// <summary>
        /// Each omitted or null argument becomes a new empty list, so all three properties are
        /// non-null after construction; the public setters skip this defaulting, so a null assigned
        /// later stays.
        /// </summary>
        public ProgramCurveData(IReadOnlyList<ICurve> profile = null, List<ITcpTrackCurve> track = null, List<INumericalControlCurve> ncTrack = null)
        {
            this.Profile = profile ?? new List<ICurve>();
            this.TcpTrack = track ?? new List<ITcpTrackCurve>();
            this.NcTrack = ncTrack ?? new List<INumericalControlCurve>();
        }

        public IReadOnlyList<ICurve> Profile { get; set; }
        public List<ITcpTrackCurve> TcpTrack { get; set; }
        public List<INumericalControlCurve> NcTrack { get; set; }
    }
}
