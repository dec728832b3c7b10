/*
 * Finds the stretches of a profile that a tool cannot process on its right or left side, and
 * attaches the matching track element to each. Both sides build contact change data for the tool
 * and profile with the shared StartEndVerifier. They let the track creator build a track from that
 * same data and group the lost-contact stretches through UnprocessableProfilePartsCreator.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry2D.Tools.Profiling.Contact;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class UnprocessablePartsCreator
    {
        /// <summary>
        /// Without a verifier, a StartEndVerifierWithoutCheck is used.
        /// </summary>
        public UnprocessablePartsCreator(ITrackCreator trackCreator, UnprocessableProfilePartsCreator unprocessableProfilePartsCreator) : this(trackCreator, unprocessableProfilePartsCreator, new StartEndVerifierWithoutCheck()) { }

        public UnprocessablePartsCreator(ITrackCreator trackCreator, UnprocessableProfilePartsCreator unprocessableProfilePartsCreator, IStartEndVerifier startEndVerifier)
        {
            TrackCreator = trackCreator;
            UnprocessableProfilePartsCreator = unprocessableProfilePartsCreator;
            StartEndVerifier = startEndVerifier;
        }

        public IStartEndVerifier StartEndVerifier { get; }

        private ITrackCreator TrackCreator { get; }

        private UnprocessableProfilePartsCreator UnprocessableProfilePartsCreator { get; }

        public IEnumerable<UnprocessablePart> CreateOnRightSide(IProfilingTool tool, List<IContourCurve> profile)
        {
            var curveContactChangeDatas = new CurveContactChangeDataCreator(false, tool, profile, false, null, StartEndVerifier).CreateCurveContactChangeDatas();
            var track = TrackCreator.CreateOnRightSide(curveContactChangeDatas, tool, profile);

            // The result is deferred. Parts whose start or end change has no contact on either
            // side are dropped before Select, so the index i used for track.Track counts only the
            // kept parts.
            return UnprocessableProfilePartsCreator.Create(curveContactChangeDatas)
                    .Where(x => !IsUnprocessableStartOrEnd(x))
                    .Select((x, i) => new UnprocessablePart(x, track.Track[i]));
        }

        /// <summary>
        /// True when the start change or the end change has empty contact both before and after it.
        /// </summary>
        private static bool IsUnprocessableStartOrEnd(UnprocessableProfileParts unprocessableParts)
        {
            bool IsUnprocessableStart() => unprocessableParts.Start.ContactBeforeChange is ContactInformationEmpty && unprocessableParts.Start.ContactAfterChange is ContactInformationEmpty;

            bool IsUnprocessableEnd() => unprocessableParts.End.ContactBeforeChange is ContactInformationEmpty && unprocessableParts.End.ContactAfterChange is ContactInformationEmpty;

            return IsUnprocessableStart() || IsUnprocessableEnd();
        }

        public IEnumerable<UnprocessablePart> CreateOnLeftSide(IProfilingTool tool, List<IContourCurve> profile)
        {
            var curveContactChangeDatas = new CurveContactChangeDataCreator(true, tool, profile, false, null, StartEndVerifier).CreateCurveContactChangeDatas();
            var track = TrackCreator.CreateOnLeftSide(curveContactChangeDatas, tool, profile);

            // The left side keeps every part, so part i is paired with track.Track[i] directly.
            return UnprocessableProfilePartsCreator.Create(curveContactChangeDatas)
                .Select((x, i) => new UnprocessablePart(x, track.Track[i]));
        }
    }
}
