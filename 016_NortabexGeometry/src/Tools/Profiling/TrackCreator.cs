/*
 * Turns a sequence of contact-change records between a profiling tool and a profile into the TCP
 * track the tool follows, plus TrackParts for each stretch where contact ends and starts again.
 * The records first pass through the track modifier; then each record adds curves in order:
 * connecting curves between contacts from the first strategy that yields any, a curve along the
 * contacted profile curve or around a corner, and tool-contour curves where the contact id
 * switches. The joined track is then cleaned up: flat arcs become lines, and overlaps and tiny
 * overrunning pieces are removed. After that its horizontal line ends are trimmed against the
 * profile ends and gaps under 0.001 are closed. Tool, profile and side are object state that the
 * public create methods overwrite before building, so each call uses the last values set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.Geometry2D.Tools.Profiling.Contact;

namespace Nortabex.Geometry.Tools.Profiling
{
    /// <summary>
    /// Holds the tool, profile, side and strategy list as instance state that the track-building
    /// methods read, so results depend on which create method or constructor set them last.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class TrackCreator : ITrackCreator
    {
        public TrackCreator(
            bool toolOnLeftSideOfProfile,
            IProfilingTool tool,
            List<IContourCurve> profile,
            ITrackModifier trackModifier,
            List<IGetTrackBetweenStrategy> getTrackBetweenStrategies = null)
        {
            Tool = tool;
            Profile = profile;
            TrackModifier = trackModifier;

            // When no strategies are given, three defaults are tried in this order: tool curves,
            // substitution curves, then a straight line. The substitution strategy receives the
            // constructor's tool, side, profile and modifier, not values passed later to
            // CreateOnLeftSide or CreateOnRightSide.
            GetTrackBetweenStrategies =
                getTrackBetweenStrategies
                ?? new List<IGetTrackBetweenStrategy>
                       {
                           new GetTrackBetweenStrategies.GetToolCurvesBetweenStrategy(tool),
                           new GetTrackBetweenStrategies.GetSubstitutionCurvesBetweenStrategy(
                               tool,
                               toolOnLeftSideOfProfile,
                               profile,
                               trackModifier),
                           new GetTrackBetweenStrategies.GetLineBetweenStrategy()
                       };

            IsToolOnLeftSideOfProfile = toolOnLeftSideOfProfile;
        }

        /// <summary>
        /// Rewrites the incoming contact-change data before any curves are built.
        /// </summary>
        private ITrackModifier TrackModifier { get; }

        /// <summary>
        /// Overwritten by CreateOnLeftSide and CreateOnRightSide; read for contact elements,
        /// contact geometry and the start and end trimming.
        /// </summary>
        private IProfilingTool Tool { get; set; }

        private List<IContourCurve> Profile { get; set; }

        private List<IGetTrackBetweenStrategy> GetTrackBetweenStrategies { get; }

        /// <summary>
        /// Decides which way the profile's end normals point when the start and end of the track
        /// are checked for trimming.
        /// </summary>
        private bool IsToolOnLeftSideOfProfile { get; set; }

        public (List<IContourCurve>, List<TrackParts>) CreateOnLeftSide(
            List<ICurveContactChangeData> curveContactChangeDatas,
            IProfilingTool tool,
            List<IContourCurve> profile)
        {
            // The state must be set before PrivateCreateTrack, because HandleStartAndEndTrack
            // reads Profile, Tool and the side flag.
            IsToolOnLeftSideOfProfile = true;
            Profile = profile;
            Tool = tool;

            return PrivateCreateTrack(curveContactChangeDatas);
        }

        public (List<IContourCurve>, List<TrackParts>) CreateOnRightSide(
            List<ICurveContactChangeData> curveContactChangeDatas,
            IProfilingTool tool,
            List<IContourCurve> profile)
        {
            IsToolOnLeftSideOfProfile = false;
            Profile = profile;
            Tool = tool;

            return PrivateCreateTrack(curveContactChangeDatas);
        }

        /// <summary>
        /// Uses whatever tool, profile and side were set last and drops the TrackParts list.
        /// </summary>
        public List<IContourCurve> CreateTcpTrack(List<ICurveContactChangeData> curveContactChangeDatas)
            => PrivateCreateTrack(curveContactChangeDatas).Item1;

        /// <summary>
        /// Builds the TCP path while the tool stays in contact with one profile curve between two
        /// changes. It returns an empty list when either side has no contact or the two changes lie
        /// on different curves. It also returns empty when the parameter advance does not exceed
        /// the curve's fine iteration step.
        /// </summary>
        public List<IContourCurve> GetTrackCurveFromCurve(IContactChange lastContactChange, IContactChange currentContactChange)
        {
            if (lastContactChange.ContactAfterChange is ContactInformationEmpty ||
                currentContactChange.ContactBeforeChange is ContactInformationEmpty)
            {
                return new List<IContourCurve>();
            }

            if (!lastContactChange.Curve.IsEqual(currentContactChange.Curve, 1e-10))
            {
                return new List<IContourCurve>();
            }

            var profileCurve = lastContactChange.Curve;
            var contactInformation = lastContactChange.ContactAfterChange;

            var lastCurveParameter = lastContactChange.ParameterAfterChange;

            var currentCurveParameter = currentContactChange.ParameterBeforeChange;
            var parameterTolerance = profileCurve.GetFineIterationParameter();
            // Written as a negated greater-than, so a NaN difference also leads to the empty
            // result.
            if (!(currentCurveParameter - lastCurveParameter > parameterTolerance))
            {
                return new List<IContourCurve>();
            }

            // if it is not an profileArc and an arcContact, paths are all lines
            if (!(contactInformation is ContactInformationArc) || !(profileCurve is ContourArc))
            {
                var toContactPoint = contactInformation.TcpToContactPoint.Multiply(-1);
                var translation = new Vector(toContactPoint.X, toContactPoint.Y, 0);

                if (Math.Abs(currentCurveParameter - lastCurveParameter) > 1e-7)
                {
                    return new List<IContourCurve>
                           {
                               PropertyCurveFactory.CreateContourCurve(
                                   (IContourCurve)((ITranslatable<ICurve, IVector>)profileCurve).Translate(translation),
                                   lastCurveParameter,
                                   currentCurveParameter)
                           };
                }

                return new List<IContourCurve>();
            }

            // Arc contact on an arc profile: the track is a concentric arc whose radius is
            // weighted from the profile arc and the contact element at the current TCP location.
            var arcContact = (ContactElementArc)Tool.ContactElements[contactInformation.ContactId];
            var radius = ProfilingHelper.GetWeightedTrackRadius(
                (ContourArc)profileCurve,
                arcContact.GetContactElementAtTcpLocation(contactInformation.LocationOfTcp));

            var tcpTrackArc = GetTcpTrackArc(
                (ContourArc)profileCurve,
                radius,
                lastCurveParameter,
                currentCurveParameter);

            // The feed is rescaled because the offset arc has a different length than the profile
            // arc it follows.
            tcpTrackArc.Feed = new NormalOffsetFeedScaling().ScaleFeed(profileCurve, tcpTrackArc);
            // Arcs with radius 1e-8 or less are dropped and nothing is added for this stretch.
            if (tcpTrackArc.Radius > 1e-8)
            {
                // The arc is shifted by the negated TCP-to-centre vector of the contact element,
                // moving it from the element centre to the TCP.
                var translation = arcContact.TcpToCenter.Multiply(-1);
                return new List<IContourCurve>
                       {
                           PropertyCurveFactory.CreateContourCurve(
                               tcpTrackArc.Feed,
                               tcpTrackArc.BAngle,
                               tcpTrackArc.Translate(
                                   new Vector(translation.X, translation.Y, 0)))
                       };
            }

            return new List<IContourCurve>();
        }

        /// <summary>
        /// Runs the per-record builder over every record in order, appending to one TCP track. The
        /// contact-id-change curves are passed by ref, so curves produced at one record can be
        /// attached to the contactless part created at the next record.
        /// </summary>
        public List<IContourCurve> GetTrackCurves(
            List<ICurveContactChangeData> changeDatas,
            List<TrackParts> contactlessParts,
            ref List<IContourCurve> contactIdChangeTrackCurves)
        {
            var tcpTrack = new List<IContourCurve>();
            foreach (var changeData in changeDatas)
            {
                GetTrackCurves(
                    changeData.LastContact,
                    changeData.Previous,
                    changeData.Current,
                    tcpTrack,
                    contactlessParts,
                    ref contactIdChangeTrackCurves);
            }

            return tcpTrack;
        }

        /// <summary>
        /// The order of cleanup matters: curves are joined first so later steps see one chain.
        /// Overrunning tiny pieces are removed before the start and end trimming, and gap closing
        /// runs last on the final curve list.
        /// </summary>
        private (List<IContourCurve>, List<TrackParts>) PrivateCreateTrack(
            List<ICurveContactChangeData> curveContactChangeDatas)
        {
            var trackParts = new List<TrackParts>();
            var contactIdChangeTrackCurves = new List<IContourCurve>();
            var modified = TrackModifier.ModifyCurveContactChangeData(curveContactChangeDatas);
            var tcpTrack = GetTrackCurves(modified, trackParts, ref contactIdChangeTrackCurves);

            tcpTrack = tcpTrack.JoinCurves();
            tcpTrack = tcpTrack.ReplaceFlatArcsWithLines();
            tcpTrack = tcpTrack.RemoveOverlappingCurves();
            tcpTrack = RemoveOverrunningTrackElements(tcpTrack);
            tcpTrack = HandleStartAndEndTrack(tcpTrack);
            tcpTrack = CloseSmallGaps(tcpTrack);

            return (tcpTrack, trackParts);
        }

        /// <summary>
        /// Checks, within 1e-10, whether the contact-id-change curves end where the connecting
        /// curves begin; both lists must be non-empty, which the caller ensures.
        /// </summary>
        private bool IsConnected(
            IReadOnlyCollection<IContourCurve> curvesBetweenLastAndCurrentContact,
            ref List<IContourCurve> contactIdChangeTrackCurves) =>
                contactIdChangeTrackCurves.Last().EndPoint.IsEqual(
                    curvesBetweenLastAndCurrentContact.First().StartPoint,
                    1e-10);

        /// <summary>
        /// Pending contact-id-change curves are put at the front of a contactless part only if the
        /// connecting curves continue from their end. The pending list is cleared in every case, so
        /// it is never carried past one contactless part. Clearing does not touch the TCP track,
        /// which received copies of the references via AddRange.
        /// </summary>
        private void AddContactIdChangedCurvesIfNeeded(
            IReadOnlyCollection<IContourCurve> curvesBetweenLastAndCurrentContact,
            List<IContourCurve> trackPartCurves,
            ref List<IContourCurve> contactIdChangeTrackCurves)
        {
            if (contactIdChangeTrackCurves.Any())
            {
                if (curvesBetweenLastAndCurrentContact.Any() &&
                    IsConnected(curvesBetweenLastAndCurrentContact, ref contactIdChangeTrackCurves))
                {
                    trackPartCurves.AddRange(contactIdChangeTrackCurves);
                }
            }

            contactIdChangeTrackCurves.Clear();
        }

        /// <summary>
        /// Handles one record in three steps: connecting curves from the last contact, then the
        /// curve along the current contact or corner, then any tool curves for a contact-id switch.
        /// The step order fixes the order of curves in the track.
        /// </summary>
        private void GetTrackCurves(
            IContactChange lastContact,
            IContactChange lastCurrentCurveContactChange,
            IContactChange currentCurveContactChange,
            List<IContourCurve> tcpTrack,
            List<TrackParts> contactlessParts,
            ref List<IContourCurve> contactIdChangeTrackCurves)
        {
            // Add the curves between last and current curve contact
            var curvesBetweenLastAndCurrentContact = GetTrackCurvesBetweenLastAndCurrentContact(
                lastContact,
                lastCurrentCurveContactChange);

            // If the tool left contact, add curves to contact less with the curve between the contacts
            if (lastContact.IsContactEnded() && lastCurrentCurveContactChange.IsContactStarted())
            {
                // A contactless part exists only when the last contact ended and the next one
                // started, that is, the tool lifted off and came back.
                var trackPartCurves = new List<IContourCurve>();
                AddContactIdChangedCurvesIfNeeded(
                    curvesBetweenLastAndCurrentContact,
                    trackPartCurves,
                    ref contactIdChangeTrackCurves);

                trackPartCurves.AddRange(curvesBetweenLastAndCurrentContact);

                // The part starts at the end of the track built so far, or at the origin when the
                // track is still empty.
                contactlessParts.Add(
                    new TrackParts(
                        tcpTrack.LastOrDefault()?.EndPoint ?? new Point(0, 0, 0),
                        lastContact,
                        lastCurrentCurveContactChange,
                        trackPartCurves));
            }

            // Add tracks
            tcpTrack.AddRange(curvesBetweenLastAndCurrentContact);
            // At a corner the TCP path comes from rolling the tool's contour around the corner
            // point rather than from the profile curve.
            tcpTrack.AddRange(currentCurveContactChange.Curve is Corner
                                  ? GetTrackCurveForCorner(
                                      lastCurrentCurveContactChange,
                                      currentCurveContactChange)
                                  : GetTrackCurveFromCurve(
                                      lastCurrentCurveContactChange,
                                      currentCurveContactChange));

            // Get the contactIdChangedCurves if needed to be added with the next curves
            var curveContactIdChange = GetContactIdChangeTrackCurves(currentCurveContactChange);
            // Non-empty curves replace the pending list and are also added to the track at once;
            // the pending copy is used only when the next contactless part is built.
            if (curveContactIdChange.Any())
            {
                contactIdChangeTrackCurves = curveContactIdChange;
                tcpTrack.AddRange(contactIdChangeTrackCurves);
            }
        }

        /// <summary>
        /// A contact switch yields curves only when both contacts exist, their ids differ and their
        /// TCP locations differ by more than 1e-10. The tool contour between the two contact
        /// points, taken relative to the TCP, is placed at the TCP location before the change.
        /// </summary>
        private List<IContourCurve> GetContactIdChangeTrackCurves(IContactChange contactChange)
        {
            if (!(contactChange.ContactBeforeChange is ContactInformationEmpty) &&
                !(contactChange.ContactAfterChange is ContactInformationEmpty) &&
                contactChange.ContactBeforeChange.ContactId != contactChange.ContactAfterChange.ContactId &&
                !contactChange.ContactBeforeChange.LocationOfTcp.IsEqual(
                    contactChange.ContactAfterChange.LocationOfTcp,
                    1e-10))
            {
                var toolCurves = Tool.ContactGeometry.GetCurvesBetween(
                    Tool.Tcp.Translate(contactChange.ContactBeforeChange.TcpToContactPoint),
                    Tool.Tcp.Translate(contactChange.ContactAfterChange.TcpToContactPoint));

                if (toolCurves.Count > 0)
                {
                    var translatedToolCurves = ProfilingHelper.TransformToolCurvesToTrackCurves(
                        toolCurves,
                        contactChange.ContactBeforeChange.LocationOfTcp);
                    return translatedToolCurves.ConvertToIContourCurve(-1, double.NaN);
                }

                return new List<IContourCurve>();
            }

            return new List<IContourCurve>();
        }

        /// <summary>
        /// Both the profile and the track must be non-empty. The start and end handlers always
        /// return exactly one curve, so the first and last curves are always replaced by their
        /// possibly trimmed versions.
        /// </summary>
        private List<IContourCurve> HandleStartAndEndTrack(List<IContourCurve> tcpTrack)
        {
            var tolerance = 1e-8;

            if (Profile.Count > 0 && tcpTrack.Count > 0)
            {
                var updatedStartTrack = HandleStartTrack(tcpTrack.First(), tolerance);
                if (updatedStartTrack.Count > 0 || tcpTrack.Count > 1)
                {
                    tcpTrack.RemoveAt(0);
                    tcpTrack.InsertRange(0, updatedStartTrack);
                }

                var updatedEndTrack = HandleEndTrack(tcpTrack.Last(), tolerance);
                if (updatedEndTrack.Count > 0 || tcpTrack.Count > 1)
                {
                    // The start is replaced before the end is read, so with a one-curve track the
                    // end handler works on the curve that the start handler already trimmed.
                    tcpTrack.Remove(tcpTrack.Last());
                    tcpTrack.AddRange(updatedEndTrack);
                }
            }

            return tcpTrack;
        }

        /// <summary>
        /// Gaps shorter than 0.001 but longer than 1e-8 are closed, first by intersecting the two
        /// curves. If that yields no pair, the closer shifts a line's start or end point instead.
        /// If both fail, the gap stays.
        /// </summary>
        private static List<IContourCurve> CloseSmallGaps(List<IContourCurve> tcpTrack)
        {
            for (var i = 0; i < tcpTrack.Count - 1; i++)
            {
                var distanceBetweenCurves = tcpTrack[i].EndPoint.Distance(tcpTrack[i + 1].StartPoint);

                if (distanceBetweenCurves < 0.001 && distanceBetweenCurves > 1E-8)
                {
                    //Close this little gap
                    var closed = CloseTools.CloseWithIntersection(tcpTrack[i], tcpTrack[i + 1]);

                    if (!(closed.Item1 is null) && !(closed.Item2 is null))
                    {
                        tcpTrack[i] = (IContourCurve)closed.Item1;
                        tcpTrack[i + 1] = (IContourCurve)closed.Item2;
                    }
                    else
                    {
                        var closedLines = CloseTools.CloseWithShiftingStartEndPointOfALine(
                            tcpTrack[i],
                            tcpTrack[i + 1]);

                        if (!(closedLines.Item1 is null))
                        {
                            tcpTrack[i] = (IContourCurve)closedLines.Item1;
                            tcpTrack[i + 1] = (IContourCurve)closedLines.Item2;
                        }
                    }
                }
            }

            return tcpTrack;
        }

        /// <summary>
        /// Needs contact on both sides of the corner; otherwise the corner adds no track curves.
        /// </summary>
        private List<IContourCurve> GetTrackCurveForCorner(IContactChange lastContactChange, IContactChange currentContactChange)
        {
            if (!(lastContactChange.ContactAfterChange is ContactInformationEmpty) &&
                !(currentContactChange.ContactBeforeChange is ContactInformationEmpty))
            {
                var toolCurves = Tool.ContactGeometry.GetCurvesBetween(
                    Tool.Tcp.Translate(lastContactChange.ContactAfterChange.TcpToContactPoint),
                    Tool.Tcp.Translate(currentContactChange.ContactBeforeChange.TcpToContactPoint));

                if (toolCurves.Count > 0)
                {
                    var translatedToolCurves = ProfilingHelper.TransformToolCurvesToTrackCurves(
                        toolCurves,
                        lastContactChange.ContactAfterChange.LocationOfTcp);

                    return translatedToolCurves.ConvertToIContourCurve(-1, double.NaN);
                }
            }

            return new List<IContourCurve>();
        }

        /// <summary>
        /// Returns empty when the helper rejects the transition. Otherwise the strategies are tried
        /// in list order and the loop stops at the first non-empty result. Each resulting curve is
        /// then created with the last contact curve as its source.
        /// </summary>
        private List<IContourCurve> GetTrackCurvesBetweenLastAndCurrentContact(
            IContactChange lastContactChange,
            IContactChange currentCurveContactChange)
        {
            var tcpTrackCurves = new List<IContourCurve>();

            if (ProfilingHelper.TcpTrackHasValidTransitionBetweenContacts(
                lastContactChange,
                currentCurveContactChange))
            {
                for (var i = 0;
                     i < GetTrackBetweenStrategies.Count && !tcpTrackCurves.Any();
                     i++)
                {
                    tcpTrackCurves = GetTrackBetweenStrategies[i].GetTrackCurvesBetween(
                        lastContactChange,
                        currentCurveContactChange);
                }

                return tcpTrackCurves.Select(
                    x => CurveFactory.CreateCurve<IContourCurve>(lastContactChange.Curve, x)).ToList();
            }

            return tcpTrackCurves;
        }

        /// <summary>
        /// Always returns one curve, by default a clone carrying the original curve's properties.
        /// Trimming only happens when the profile and the track both start with a line and the
        /// track line is horizontal, with its tangent Y below 1e-6.
        /// </summary>
        private List<IContourCurve> HandleStartTrack(IContourCurve startTrack, double tolerance)
        {
            var updatedStartTrack = new List<IContourCurve>
                              {
                                  PropertyCurveFactory.CreateContourCurve(startTrack, startTrack.Clone())
                              };

            if (Profile.First() is Line && startTrack is Line && Math.Abs(startTrack.StartDerivative.Tangent.Y) < 1e-6)
            {
                // The profile's start normal is turned toward the tool side, so the tool can be
                // queried for the contacts it could make at that point.
                var start = Profile.First().StartPointTangentNormal.ChangeToDefaultNormal(IsToolOnLeftSideOfProfile);
                var contacts = Tool.GetPossibleContactInformationForPoint(start.Point, start.Normal, false);

                // The start is kept unless at least one possible contact puts the TCP within 1e-6
                // of the track start.
                if (contacts.Count == 0 ||
                    contacts.Count(x => x.LocationOfTcp.IsEqual(startTrack.StartPoint.ToPoint2D(), 1E-6)) == 0)
                {
                    return updatedStartTrack;
                }

                // The aggregate keeps the lower ContactId at each step, so the contact with the
                // smallest id is chosen.
                var biggestContact = contacts.Aggregate(
                    (firstContact, contact) => firstContact.ContactId < contact.ContactId ? firstContact : contact);

                var distanceX = Math.Abs(biggestContact.LocationOfTcp.X - startTrack.StartPoint.X);
                if (distanceX > tolerance)
                {
                    var distance = biggestContact.LocationOfTcp.Distance(((Point)startTrack.StartPoint).ToPoint2D());

                    // The start parameter moves forward by the distance from that contact's TCP
                    // location to the track start, as long as more than the tolerance of length
                    // remains. For example, a line over [0, 10] with distance 2 becomes [2, 10];
                    // with distance 10 it stays unchanged.
                    if ((startTrack.End - startTrack.Start - distance) > tolerance)
                    {
                        var newStart = startTrack.Start + distance;

                        updatedStartTrack[0] = PropertyCurveFactory.CreateContourCurve(startTrack, newStart, startTrack.End);
                    }
                }
            }

            return updatedStartTrack;
        }

        /// <summary>
        /// Mirrors HandleStartTrack at the track end, using the profile's last line and its end
        /// normal, and moving the end parameter backwards.
        /// </summary>
        private List<IContourCurve> HandleEndTrack(IContourCurve endTrack, double tolerance)
        {
            var updatedEndTrack = new List<IContourCurve>
                                  {
                                      PropertyCurveFactory.CreateContourCurve(endTrack, endTrack.Clone())
                                  };

            if (Profile.Last() is Line &&
                endTrack is Line &&
                Math.Abs(endTrack.StartDerivative.Tangent.Y) < 1e-6)
            {
                var end = Profile.Last().EndPointTangentNormal.ChangeToDefaultNormal(IsToolOnLeftSideOfProfile);
                var contacts = Tool.GetPossibleContactInformationForPoint(end.Point, end.Normal, false);

                if (contacts.Count == 0 || contacts.Count(x => x.LocationOfTcp.IsEqual(endTrack.EndPoint.ToPoint2D(), 1E-6)) == 0)
                {
                    return updatedEndTrack;
                }

                // Unlike the start case, this aggregate keeps the contact with the largest
                // ContactId.
                var biggestContact = contacts.Aggregate(
                    (c1, c2) => c1.ContactId > c2.ContactId ? c1 : c2);

                var distanceX = Math.Abs(biggestContact.LocationOfTcp.X - endTrack.EndPoint.X);
                if (distanceX > tolerance)
                {
                    var distance = biggestContact.LocationOfTcp.Distance(((Point)endTrack.EndPoint).ToPoint2D());
                    if ((endTrack.End - endTrack.Start - distance) > tolerance)
                    {
                        // For example, a line over [0, 10] with distance 2 becomes [0, 8].
                        var newEnd = endTrack.End - distance;

                        updatedEndTrack[0] = PropertyCurveFactory.CreateContourCurve(endTrack, endTrack.Start, newEnd);
                    }
                }
            }

            return updatedEndTrack;
        }

        /// <summary>
        /// A positive radius gives an arc with the profile's axis, start and end, trimmed to the
        /// two parameters. A zero or negative radius gives an arc of the absolute radius with both
        /// parameters shifted by π, so it lies on the opposite side of the axis. For example,
        /// parameters 0 and 0.5 become π and π + 0.5.
        /// </summary>
        private static ContourArc GetTcpTrackArc(ContourArc profileArc, double weightedRadius, double lastCurveParameter, double currentCurveParameter)
        {
            if (weightedRadius > 0)
            {
                return (ContourArc)PropertyCurveFactory.CreateContourCurve(PropertyCurveFactory.CreateContourCurve((IContourCurve)profileArc, new Arc(profileArc.Axis, weightedRadius, (profileArc.Start), (profileArc.End))), lastCurveParameter, currentCurveParameter);
            }

            return (ContourArc)PropertyCurveFactory.CreateContourCurve((IContourCurve)profileArc, new Arc(profileArc.Axis, Math.Abs(weightedRadius), lastCurveParameter + Math.PI, (currentCurveParameter + Math.PI)));
        }

        /// <summary>
        /// Works on a copy and removes pieces shorter than 0.0001 that run backwards. A short next
        /// curve whose start is farther from the current end than its own end is dropped. A short
        /// current curve is dropped when the next start is nearer to the current curve's start than
        /// to its end. The loop starts at index 1, so the first curve is only ever tested as a next
        /// curve.
        /// </summary>
        private static List<IContourCurve> RemoveOverrunningTrackElements(List<IContourCurve> curves)
        {
            var curvesCopy = new List<IContourCurve>(curves);

            for (var i = 1; i < curvesCopy.Count - 1; i++)
            {
                if (curvesCopy[i + 1].Length < 0.0001 &&
                    curvesCopy[i].EndPoint.Distance(curvesCopy[i + 1].StartPoint) >
                    curvesCopy[i].EndPoint.Distance(curvesCopy[i + 1].EndPoint))
                {
                    curvesCopy.RemoveAt(i + 1);
                }

                if (i + 1 < curvesCopy.Count &&
                    curvesCopy[i].Length < 0.0001 &&
                    curvesCopy[i + 1].StartPoint.Distance(curvesCopy[i].EndPoint) >
                    curvesCopy[i + 1].StartPoint.Distance(curvesCopy[i].StartPoint))
                {
                    curvesCopy.RemoveAt(i);
                }
            }

            return curvesCopy;
        }
    }
}
