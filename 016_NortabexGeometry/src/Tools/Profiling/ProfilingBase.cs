/*
 * Computes the path of a profiling tool's centre point (TCP) along a profile in two stages. First,
 * a contact-change creator finds where the tool's contact with the profile curves changes. Then a
 * track creator turns those changes into the TCP track. Each CreateTcpTrack call overwrites Error
 * and CurveContactChangeDatas, so they describe only the latest run. The side flag, start/end
 * verifier and track modifier are fixed at construction and shared by every call.
 */
namespace Nortabex.Geometry.Tools.Profiling {
    using System.Collections.Generic;

    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry2D.Classes;
    using Nortabex.Geometry2D.Tools.Profiling.Contact;
    using Nortabex.Geometry.Tools.Profiling.Interfaces;

    public abstract class ProfilingBase : IProfilingBase
                                         , IProfileWheelTrackCreator {

        public ProfilingBase(bool isToolOnLeftSideOfProfile, IStartEndVerifier startEndVerifier, ITrackModifier trackModifier) {
            this.IsToolOnLeftSideOfProfile = isToolOnLeftSideOfProfile;
            this.StartEndVerifier = startEndVerifier;
            this.TrackModifier = trackModifier;
        }


        #region public properties

        public ProfilingError Error {
            get; private set;
        }


        public List<ICurveContactChangeData> CurveContactChangeDatas { get; private set; }

        #endregion public properties

        #region private properties
        bool IsToolOnLeftSideOfProfile { get; set; }

        IStartEndVerifier StartEndVerifier { get; }

        public ITrackModifier TrackModifier { get; }

        #endregion private properties

        #region IProfileCreator Members

        public List<IContourCurve> CreateTcpTrack(IProfilingTool tool, List<IContourCurve> profile, List<IContourCurve> profileWithObstacles = null) {
            return this.PrivateCreateTcpTrack(tool, profile, profileWithObstacles);
        }

        #endregion IProfileCreator Members

        List<IContourCurve> PrivateCreateTcpTrack(IProfilingTool tool, List<IContourCurve> profile, List<IContourCurve> profileWithObstacles = null) {

            CurveContactChangeDataCreator curveContactChangeDataCreator = new CurveContactChangeDataCreator(this.IsToolOnLeftSideOfProfile, tool, profile, false, profileWithObstacles, this.StartEndVerifier);
            this.CurveContactChangeDatas = curveContactChangeDataCreator.CreateCurveContactChangeDatas();
            // Error is only read back from the creator here; the track is built whether or not it
            // is set.
            this.Error = curveContactChangeDataCreator.Error;

            // The profile handed on is the one held by the contact creator, not the caller's
            // argument, so both stages work on the same profile object.
            TrackCreator trackCreator = new TrackCreator(this.IsToolOnLeftSideOfProfile, tool, curveContactChangeDataCreator.Profile, this.TrackModifier, null);
           return trackCreator.CreateTcpTrack(this.CurveContactChangeDatas);
        }
    }
}
