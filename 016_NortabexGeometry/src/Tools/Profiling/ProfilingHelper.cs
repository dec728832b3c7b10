/*
 * Static helpers for computing a profiling tool's track. They turn profile curves into contact
 * elements, insert corner curves at outer corners and place mirrored tool outlines at a TCP. They
 * also pick one contact from candidate solutions, and filter or trim contacts and unprocessed
 * curve parts against what was already processed. No method keeps state between calls or modifies
 * its input lists, and local functions share only their own call's locals. Angles and rotation
 * senses are taken about the Z axis, with curves lying in the XY plane at z = 0.
 */
namespace Nortabex.Geometry.Tools.Profiling {
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using Nortabex.Geometry.Core.Classes.PropertyCurves;
    using Nortabex.Geometry.Core.Extensions;
    using Nortabex.Geometry.Core.Interfaces;
    using Nortabex.Geometry.Extensions;
    using Nortabex.Geometry.Tools.Profiling.DataClasses;
    using Nortabex.Geometry2D.Classes;
    using Nortabex.Geometry2D.Tools.Profiling.Contact;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Curve = Nortabex.Geometry.Core.Classes.Curves.Curve;
    using IntID = System.Int32;

    public static class ProfilingHelper {


        #region Special Functions

        /// <summary>
        /// Walks the curves once and emits, in order: a ContactElementArc for each Arc, a
        /// ContactElementCorner at the start point for each Corner, and an extra corner at each
        /// joint where the oriented normals of neighbouring curves differ by more than 1e-6 rad.
        /// Other curve kinds only contribute joints. Each element's id is its position in the
        /// result, and i is the index of its source curve. Example: [Line, Arc, Line] with matching
        /// normals gives one element (id 0, curve 1); a kink between the arc and the last line adds
        /// a corner with id 1, curve 1.
        /// </summary>
        public static List<IContactElement> CreateContactElements(List<ICurve> curves, bool workpieceIsOnLeftSide, IPoint tcp) {
            List<IContactElement> contactElements = new List<IContactElement>();
            // Reference axis +Z that fixes the sign of the joint angle below.
            Vector directionWithoutZ = new Vector(0, 0, 1);

            for (int i = 0; i < curves.Count; i++) {
                if (curves[i] is Arc) {
                    Arc curveArc = curves[i] as Arc;
                    IPointTangentNormal contactPointStart = curves[i].StartPointTangentNormal;
                    IPointTangentNormal contactPointEnd = curves[i].EndPointTangentNormal;

                    // Normals are used as stored when the workpiece is on the left and negated
                    // otherwise, so both sides yield normals of one consistent orientation.
                    IVector normalStart = workpieceIsOnLeftSide ? contactPointStart.Normal : contactPointStart.Normal.Multiply(-1);
                    IVector normalEnd = workpieceIsOnLeftSide ? contactPointEnd.Normal : contactPointEnd.Normal.Multiply(-1);
                    bool rotationDirection = curveArc.RotationDirection == Direction.ClockWise ? true : false;

                    contactElements.Add(new ContactElementArc(curveArc.ToArc2D(),
                                                              tcp.ToPoint2D(),
                                                              normalStart.ToVector2D(),
                                                              normalEnd.ToVector2D(),
                                                              rotationDirection,
                                                              contactElements.Count,
                                                              i));
                }


                if (curves[i] is Corner) {
                    Corner curveCorner = curves[i] as Corner;


                    IPointTangentNormal contactPointStart = curves[i].StartPointTangentNormal;
                    IPointTangentNormal contactPointEnd = curves[i].EndPointTangentNormal;

                    IVector normalStart = workpieceIsOnLeftSide ? contactPointStart.Normal : contactPointStart.Normal.Multiply(-1);
                    IVector normalEnd = workpieceIsOnLeftSide ? contactPointEnd.Normal : contactPointEnd.Normal.Multiply(-1);
                    bool rotationDirection = curveCorner.RotationDirection() == Direction.ClockWise ? true : false;

                    ContactElementCorner cec = new ContactElementCorner(curveCorner.StartPoint.ToPoint2D(),
                                                                        tcp.ToPoint2D(),
                                                                        normalStart.ToVector2D(),
                                                                        normalEnd.ToVector2D(),
                                                                        rotationDirection,
                                                                        contactElements.Count,
                                                                        i);

                    contactElements.Add(cec);
                }

                // The last curve has no successor, so it gets no joint element.
                if (i < curves.Count - 1) {
                    // create contact element if normals are not equal
                    IPointTangentNormal endPointOne = curves[i].EndPointTangentNormal;
                    IPointTangentNormal startPointTwo = curves[i + 1].StartPointTangentNormal;

                    IVector endNormalOne = workpieceIsOnLeftSide ? endPointOne.Normal : endPointOne.Normal.Multiply(-1);

                    IVector startNormalTwo = workpieceIsOnLeftSide ? startPointTwo.Normal : startPointTwo.Normal.Multiply(-1);
                    // Normals within 1e-6 rad of each other count as a smooth joint and yield no
                    // element.
                    if (endNormalOne.GetIntersectionAngle(startNormalTwo) > 1e-6) {
                        // True when the signed angle from the first curve's end normal to the next
                        // curve's start normal, taken about +Z, is zero or positive.
                        bool rotationDirection = endNormalOne.GetIntersectionAngleWithRef(startNormalTwo, directionWithoutZ) >= 0 ? true : false;
                        ContactElementCorner ce = new ContactElementCorner(endPointOne.Point.ToPoint2D(),
                                                                           tcp.ToPoint2D(),
                                                                           endNormalOne.ToVector2D(),
                                                                           startNormalTwo.ToVector2D(),
                                                                           rotationDirection,
                                                                           contactElements.Count,
                                                                           i);

                        contactElements.Add(ce);
                    }
                }
            }
            return contactElements;
        }

        /// <summary>
        /// Returns false whenever the previous change's contact after and the current change's
        /// contact before are both not ContactInformationEmpty. Otherwise it returns true only when
        /// the previous contact before and the current contact after both exist and their TCP
        /// locations are more than 1e-7 apart. Every other case gives false.
        /// </summary>
        public static bool TcpTrackHasValidTransitionBetweenContacts(IContactChange lastContactChange, IContactChange currentCurveContactChange) {
            if (lastContactChange.ContactAfterChange is ContactInformationEmpty == false && currentCurveContactChange.ContactBeforeChange is ContactInformationEmpty == false)
                return false;
            if (lastContactChange.ContactBeforeChange is ContactInformationEmpty == false &&
                currentCurveContactChange.ContactAfterChange is ContactInformationEmpty == false &&
                lastContactChange.ContactBeforeChange.LocationOfTcp.IsEqual(currentCurveContactChange.ContactAfterChange.LocationOfTcp, 1e-7) == false)
                return true;
            return false;
        }

        /// <summary>
        /// Reverses the tool curves and turns them by π about a Z axis through the new first start
        /// point, which is a point reflection in the XY plane. It then shifts them so that start
        /// point lands on the given TCP location at z = 0. For example, a point 3 units in +X from
        /// the pivot ends up 3 units in −X from it before the shift.
        /// </summary>
        public static List<ICurve> TransformToolCurvesToTrackCurves(List<ICurve> toolCurves, IPoint2D lastTcpLocation2D) {
            IPoint lastTcpLocation = new Point(lastTcpLocation2D.X, lastTcpLocation2D.Y, 0);
            List<ICurve> solutionCurves = toolCurves.ReverseDirection();

            SimpleAxis rotationAxis = new SimpleAxis(solutionCurves.First().StartPoint, new Vector(0, 0, 1));
            solutionCurves = solutionCurves.Select(curve => curve.Rotate(rotationAxis, Math.PI)).ToList();

            Vector translationVector = new Vector(solutionCurves.First().StartPoint, lastTcpLocation);
            return solutionCurves.Select(curve => curve.Translate(translationVector)).ToList();
        }

        /// <summary>
        /// Keeps only candidates with the highest ContactId. From those it picks the one whose
        /// contact point (TCP plus TcpToContactPoint) has the largest Y, with an exactly equal Y
        /// decided by the larger X. Example: ids 2, 3, 3 with id-3 points (1, 5) and (4, 5) give
        /// the (4, 5) candidate. An empty list yields a ContactInformationEmpty.
        /// </summary>
        public static IContactInformation FindMaximumXSolution(IProfilingTool tool, List<IContactInformation> possibleContactSolutions) {
            if (possibleContactSolutions.Count > 0) {
                int finalIndex = -1;
                double maxX = -1e11;
                double maxY = -1e11;
                int maxId = possibleContactSolutions.Max(cont => cont.ContactId);
                List<IContactInformation> maxContactIdSolutions = possibleContactSolutions.Where(cont => cont.ContactId == maxId).ToList();
                for (int index = 0; index < maxContactIdSolutions.Count; index++) {
                    if (tool.Tcp.Y + maxContactIdSolutions[index].TcpToContactPoint.Y > maxY ||
                       (tool.Tcp.Y + maxContactIdSolutions[index].TcpToContactPoint.Y == maxY && (tool.Tcp.X + maxContactIdSolutions[index].TcpToContactPoint.X) > maxX)) {
                        maxX = tool.Tcp.X + maxContactIdSolutions[index].TcpToContactPoint.X;
                        maxY = tool.Tcp.Y + maxContactIdSolutions[index].TcpToContactPoint.Y;
                        finalIndex = index;
                    }
                }
                return maxContactIdSolutions[finalIndex];
            }
            return new ContactInformationEmpty();
        }

        /// <summary>
        /// Mirrors FindMaximumXSolution: keeps the lowest ContactId, then the smallest Y, with ties
        /// going to the smaller X; an empty list yields a ContactInformationEmpty.
        /// </summary>
        public static IContactInformation FindMinimumXSolution(IProfilingTool tool, List<IContactInformation> possibleContactSolutions) {
            if (possibleContactSolutions.Count > 0) {
                int finalIndex = -1;
                double minX = 1e11;
                double minY = 1e11;
                int minId = possibleContactSolutions.Min(cont => cont.ContactId);
                List<IContactInformation> maxContactIdSolutions = possibleContactSolutions.Where(cont => cont.ContactId == minId).ToList();
                for (int index = 0; index < maxContactIdSolutions.Count; index++) {
                    if (tool.Tcp.Y + maxContactIdSolutions[index].TcpToContactPoint.Y < minY ||
                       (tool.Tcp.Y + maxContactIdSolutions[index].TcpToContactPoint.Y == minY && (tool.Tcp.X + maxContactIdSolutions[index].TcpToContactPoint.X) < minX)) {
                        minX = tool.Tcp.X + maxContactIdSolutions[index].TcpToContactPoint.X;
                        minY = tool.Tcp.Y + maxContactIdSolutions[index].TcpToContactPoint.Y;
                        finalIndex = index;
                    }
                }
                return maxContactIdSolutions[finalIndex];
            }
            return new ContactInformationEmpty();
        }


        /// <summary>
        /// Compares the distance between the profile arc's axis location and the contact arc's
        /// centre with the sum of both radii. When they match within Precision.DoubleComparison the
        /// radii are added; otherwise the contact radius is subtracted. Example: radii 10 and 2
        /// with centres 12 apart give 12, while centres 8 apart give 8.
        /// </summary>
        public static double GetWeightedTrackRadius(ContourArc profileArc, Arc2D contactElementArcGeometry) {
            ContourArc profileArc3D = (ContourArc)PropertyCurveFactory.CreateContourCurve(profileArc);
            double startDistance = profileArc3D.Axis.Location.Distance(new Point(contactElementArcGeometry.Center.X, contactElementArcGeometry.Center.Y, 0));
            double maxDistance = contactElementArcGeometry.Radius + profileArc.Radius;
            return Math.Abs(startDistance - maxDistance) <= Precision.DoubleComparison ? profileArc3D.Radius + contactElementArcGeometry.Radius : profileArc3D.Radius - contactElementArcGeometry.Radius;
        }

        /// <summary>
        /// Adds a corner element between two (line, arc)-curves if it does not already exist.
        ///  If we do not have a corner element between two profileCurves, the tool is not able to go on the second profileCurve because it can only reach curves with contact elements.
        /// </summary>
        /// <typeparam name="T">The type of the profile curves. On could save Arcs or Lines.</typeparam>
        /// <param name="profile">The profile the corner elements should be added on.</param>
        /// <param name="toolOnLeftSideOfProfile">Indicates wheter the tool goes on the left side of the profile or not.</param>
        /// <returns>Returns a profile, containing the old profile and corner elements between all curves  if they did not exist before.</returns>
        public static List<T> AddCornerElementsOnOuterCorners<T>(this List<T> profile, bool toolOnLeftSideOfProfile)
            where T : ICurve {

            List<T> profileWithCorners = new List<T>();
            //First and last Curves do not need a corner element.
            for (int i = 0; i < profile.Count - 1; i++) {
                profileWithCorners.Add(profile[i]);
                // A corner is placed at the end point of profile[i] and only when the turn there
                // has the sign the side flag selects.
                if (CanAddCornerBetweenNextCurves(profile[i], profile[i + 1])) {
                    // The axis points along −Z for a tool on the left and +Z otherwise, and the
                    // normals are negated for the left side, so one angle calculation serves both
                    // sides.
                    Axis cornerPointAxis = new Axis(profile[i].EndPoint, new Vector(0, 0, toolOnLeftSideOfProfile ? -1 : 1));
                    double minAngle = GetAngleForVector(profile[i].EndPointTangentNormal.Normal.Multiply(toolOnLeftSideOfProfile ? -1 : 1), cornerPointAxis);
                    double maxAngle = GetAngleForVector(profile[i + 1].StartPointTangentNormal.Normal.Multiply(toolOnLeftSideOfProfile ? -1 : 1), cornerPointAxis);
                    // Raises maxAngle by full turns until it is not below minAngle, so the corner
                    // sweeps forward from min to max; e.g. min 5.5 and max 0.3 become 5.5 to about
                    // 6.58.
                    while (maxAngle < minAngle) {
                        maxAngle += 2 * Math.PI;
                    }
                    // The cast through ICurve compiles for any T but succeeds at run time only
                    // when a ContourCorner is a T.
                    T cornerCurve = (T)(ICurve)new ContourCorner(-1, double.NaN, new Corner(cornerPointAxis, minAngle, maxAngle));
                    profileWithCorners.Add(cornerCurve);
                }
            }

            // An empty profile makes Last throw InvalidOperationException; a single curve comes
            // back alone in a new list.
            profileWithCorners.Add(profile.Last());
            return profileWithCorners;


            double GetAngleForVector(IVector vector, IAxis axis) {
                return axis.XDirection.GetIntersectionAngle(vector, axis.Direction);
            }

            bool CanAddCornerBetweenNextCurves(T curve1, T curve2) {
                double angle = curve1.EndDerivative.Tangent.GetIntersectionAngle(curve2.StartDerivative.Tangent, new Vector(0, 0, 1));
                // When the end tangents are almost opposite, at the bound of the side being
                // checked, the turn is measured again between tangents inside the curves, at 90 %
                // of curve1 and 10 % of curve2.
                if (toolOnLeftSideOfProfile ? angle > Math.PI - 1e-6 : angle < -Math.PI + 1e-6)
                    angle = GetAngleParameterFromAt(curve1, 0.9).GetIntersectionAngle(GetAngleParameterFromAt(curve2, 0.1), new Vector(0, 0, 1));

                // A tool on the left needs a negative turn and one on the right a positive turn,
                // beyond Precision.DoubleComparison.
                return toolOnLeftSideOfProfile ? angle < -Precision.DoubleComparison : angle > Precision.DoubleComparison;
            }


            IVector GetAngleParameterFromAt(T curve, double percent) {
                // Linear position in the parameter range; e.g. Start 0, End 2 and percent 0.9 give
                // 1.8.
                double curveParameter = (curve.End - curve.Start) * percent + curve.Start;
                return curve.Derivative(curveParameter).Tangent;
            }
        }

        /// <summary>
        /// Decides whether the current contact on the same curve lies ahead of the last one. If the
        /// TCP moved at least 1e-5, it is ahead when its contact-point parameter grew by at least
        /// 1e-5 and the contact points moved within 90° of the TCP movement. Failing that parameter
        /// growth, it is ahead when the curve tangent at the current point is within 90° of the TCP
        /// movement. If the TCP did not move, it is ahead for an equal ContactId or when the
        /// current point is not at the curve's end parameter.
        /// </summary>
        public static bool CurrentSolutionOfSameCurveIsInFront(ICurve curve,
                                                               IContactInformation lastCurveContact,
                                                               IContactInformation currentCurveContact) {
            Vector2D directionLastToCurrentContactPoint = new Vector2D(lastCurveContact.LocationOfTcp, currentCurveContact.LocationOfTcp);

            double currentCurveContactPointParameter;
            curve.Parameter(currentCurveContact.Point.ToPoint(0), out currentCurveContactPointParameter, Precision.DoubleComparison);
            double lastCurveContactPointParameter;
            curve.Parameter(lastCurveContact.Point.ToPoint(0), out lastCurveContactPointParameter, Precision.DoubleComparison);

            Vector2D lastContactCurveContactPoint = new Vector2D(lastCurveContact.Point, currentCurveContact.Point);

            var curvePointTangent = curve.Derivative(currentCurveContactPointParameter).Tangent.ToVector2D();

            if (directionLastToCurrentContactPoint.Length >= 1e-5) {
                return ((currentCurveContactPointParameter >= lastCurveContactPointParameter + 1e-5) && Math.Abs(lastContactCurveContactPoint.EnclosedAngle(directionLastToCurrentContactPoint)) < Math.PI / 2) ||
                     ((currentCurveContactPointParameter < lastCurveContactPointParameter + 1e-5) && Math.Abs(curvePointTangent.EnclosedAngle(directionLastToCurrentContactPoint)) < Math.PI / 2);
            }
            else{
                return lastCurveContact.ContactId == currentCurveContact.ContactId || IsNotEndPoint();
            }

            bool IsNotEndPoint() {
                double curveParameterOfCurrentContactPoint;
                curve.Parameter(currentCurveContact.Point.ToPoint(0), out curveParameterOfCurrentContactPoint, Precision.DoubleComparison);
                return Math.Abs(curve.End - curveParameterOfCurrentContactPoint) > Precision.DoubleComparison;
            }
        }

        /// <summary>
        /// Works on a copy, so the passed list is unchanged. Pairs with both end points on
        /// newPartnerCurve stay as they are. An overlapping pair is replaced, keeping its Partner,
        /// by the piece of newPartnerCurve from the pair's own end points where they lie on it, and
        /// from newPartnerCurve's end points otherwise. Pairs that do not touch it, or whose piece
        /// is under 1e-6 in parameter, are dropped. Example: on one line, a pair from x 0 to 10 and
        /// a new curve from 5 to 20 give a pair from 5 to 10.
        /// </summary>
        public static IList<ICurvePair<IContourCurve>> ShortUnprocessedPartsIntoCurve(this IList<ICurvePair<IContourCurve>> unprocessed, ICurve newPartnerCurve) {
            var shortenedUnprocessed = unprocessed.ToList();

            for (int i = 0; i < shortenedUnprocessed.Count; i++) {
                bool startIsOnNewCurve = newPartnerCurve.IsPointOnCurve(shortenedUnprocessed[i].StartPoint, Precision.DoubleComparison);
                bool endIsOnNewCurve = newPartnerCurve.IsPointOnCurve(shortenedUnprocessed[i].EndPoint, Precision.DoubleComparison);
                if (startIsOnNewCurve == false || endIsOnNewCurve == false) {
                    ICurve shortenedCurve;
                    if (IsCurveInsideBorders(shortenedUnprocessed[i])) {
                        shortenedCurve = GetShortenedCurve(shortenedUnprocessed[i], startIsOnNewCurve, endIsOnNewCurve);
                        if (shortenedCurve != null) {
                            SetNewUnprocessed(i, shortenedCurve);
                            continue;
                        }
                    }
                    // Removing shifts the next entry into index i, so i is stepped back to visit
                    // it.
                    shortenedUnprocessed.RemoveAt(i);
                    i--;
                }
            }


            // The two overlap if either curve has an end point on the other.
            bool IsCurveInsideBorders(ICurvePair<IContourCurve> unprocessedPair) {
                return newPartnerCurve.IsPointOnCurve(unprocessedPair.StartPoint, Precision.DoubleComparison) ||
                        newPartnerCurve.IsPointOnCurve(unprocessedPair.EndPoint, Precision.DoubleComparison) ||
                       unprocessedPair.IsPointOnCurve(newPartnerCurve.StartPoint, Precision.DoubleComparison) ||
                       unprocessedPair.IsPointOnCurve(newPartnerCurve.EndPoint, Precision.DoubleComparison);
            }

            ICurve GetShortenedCurve(ICurvePair<IContourCurve> unprocessedPair, bool startOnCurve, bool endOnCurve) {
                IPoint startPoint = startOnCurve ? unprocessedPair.StartPoint : newPartnerCurve.StartPoint;
                IPoint endPoint = endOnCurve ? unprocessedPair.EndPoint : newPartnerCurve.EndPoint;

                double startPointParameter;
                newPartnerCurve.Parameter(startPoint, out startPointParameter, Precision.DoubleComparison);
                double endPointParameter;
                newPartnerCurve.Parameter(endPoint, out endPointParameter, Precision.DoubleComparison);

                // Almost equal start and end parameters give a degenerate piece; null makes the
                // caller drop the pair.
                if (Math.Abs(endPointParameter - startPointParameter) > 1e-6) {
                    return PropertyCurveFactory.CreateContourCurve((IContourCurve)newPartnerCurve, startPointParameter, endPointParameter);
                }
                else {
                    return null;
                }
            }

            void SetNewUnprocessed(int index, ICurve curve) {
                // The new pair kind follows whether the old entry is a Line, so the piece cut from
                // newPartnerCurve has to be of that same kind for the cast.
                if (shortenedUnprocessed[index] is Line) {
                    shortenedUnprocessed[index] = new LinePair<IContourCurve>((Line)curve, shortenedUnprocessed[index].Partner);
                }
                else {
                    shortenedUnprocessed[index] = new ArcPair<IContourCurve>((Arc)curve, shortenedUnprocessed[index].Partner);
                }
            }

            return shortenedUnprocessed;
        }

        /// <summary>
        /// Returns the input unchanged when there is no last contact. Otherwise it finds each
        /// candidate's contact point by shifting its TCP location by the last contact's
        /// TcpToContactPoint before the change. A candidate is kept if that point lies on no
        /// profile curve, on a later curve than the last contact point, or on the same curve at a
        /// parameter no more than 1e-7 below it. Example: with the last point on curve 2 at 0.5,
        /// candidates on curve 2 at 0.7 or on curve 3 stay, and one on curve 1 is dropped.
        /// </summary>
        public static List<IContactInformation> RemoveContactsTheyAlreadyWereProcessed(List<IContactInformation> possibleContactSolutions, List<ICurve> profile, DataClasses.ContactChange lastContact) {
            // ReSharper disable once InconsistentNaming
            var indexFirstPoint = new List<IntID>();
            // ReSharper disable once InconsistentNaming
            var indexSecondPoint = new List<IntID>();
            if (lastContact == null) {
                return possibleContactSolutions;
            }
            return possibleContactSolutions.Where(x => IsTransitionInvalid(lastContact.Curve.Point(lastContact.ParameterBeforeChange), x.LocationOfTcp.Translate(lastContact.ContactBeforeChange.TcpToContactPoint).ToPoint(0))).ToList();

            bool IsTransitionInvalid(IPoint lastPoint, IPoint currentPoint) {
                indexFirstPoint = profile.GetIndexOfPointContainingCurves(lastPoint);
                indexSecondPoint = profile.GetIndexOfPointContainingCurves(currentPoint);

                // The short-circuit matters: the second test calls First on both index lists and
                // runs only after both are known to be non-empty.
                return IsPartOfCurveUnknown(lastPoint, currentPoint) || IsCurrentPointBeforeLastPoint(lastPoint, currentPoint);
            }

            bool IsPartOfCurveUnknown(IPoint lastPoint, IPoint currentPoint) {
                indexFirstPoint = profile.GetIndexOfPointContainingCurves(lastPoint);
                indexSecondPoint = profile.GetIndexOfPointContainingCurves(currentPoint);

                return indexFirstPoint.Count == 0 || indexSecondPoint.Count == 0;
            }

            bool IsCurrentPointBeforeLastPoint(IPoint firstPoint, IPoint secondPoint) {
                // When a point lies on several curves, such as at a joint, the first index found
                // is used.
                int firstIndex = indexFirstPoint.First();
                int secondIndex = indexSecondPoint.First();
                double firstParameter;
                profile[firstIndex].Parameter(firstPoint, out firstParameter, Precision.DoubleComparison);
                double secondParameter;
                profile[secondIndex].Parameter(secondPoint, out secondParameter, Precision.DoubleComparison);
                return firstIndex < secondIndex || (firstIndex == secondIndex && (firstParameter - 1e-7) <= secondParameter);
            }
        }

        #endregion Special Functions
    }
}
