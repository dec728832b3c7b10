/*
 * Static geometry helpers for out-of-round program generation, all working on contours in the XY
 * plane around the origin as rotation centre. They cover point-in-contour testing, inner-corner
 * detection, splitting arcs, and finding the smallest polar radius. They also cover center height
 * correction of the tool track and repairing the NC index links at the start and end of a TCP
 * track. Methods share no state; each works only on its arguments, and SplitArcsBiggerPi writes
 * into a new list rather than the one passed in.
 */
using JetBrains.Annotations;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.Geometry.Tools.Rounding;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using PointTools = Nortabex.Geometry.Core.Tools.GeometryCoreTools;
using CurveExtensions = Nortabex.Geometry.Extensions.CurveExtensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.ProgramGeneration.OutOfRound {
    [ExcludedFromCodeAnalysis]
    public static class OutOfRoundProgramGenerationTools {

        /// <summary>
        /// Ray-casting test: a long line from the point through a sample point on the first curve
        /// is intersected with the contour. An odd hit count means inside; a point lying on a curve
        /// also counts as inside.
        /// </summary>
        public static bool IsPointInContour(List<ICurve> profile, IPoint point) {
            if (profile.Count > 0) {
                var profilePoint = profile.First().Point(profile.First().Start + (profile.First().End * 0.05));

                // If the first sample at Start + End*0.05 coincides with the point, further
                // samples at i*0.05 for i = 2..20 are tried until one differs.
                var i = 2;
                while (profilePoint.Equals(point) && i <= 20) {
                    profilePoint = profile.First().Point(profile.First().Start + (profile.First().End * i * 0.05));

                    i++;
                }
                // i only reaches 21 when every sample up to i = 20 equalled the point.
                if (i == 21) {
                    //all sampled points of the contour are equal to the point
                    return false;
                }

                // The direction to the sample point is scaled by 1e6 so that the line reaches well
                // past the contour.
                var scaleFactor = 1000000;
                var translatedPoint = point.Translate(new Vector(profilePoint.X - point.X, profilePoint.Y - point.Y, 0).Multiply(scaleFactor));
                var intersectionParams = PointTools.GetParametersForCurveIntersectionsWithContour(new Line(point, translatedPoint), profile, 1e-10);
                if (intersectionParams.Count == 0) {
                    return false;
                }
                // Example: a ray crossing two edges of a closed contour from outside gives two
                // hits, so the point counts as outside unless it lies on a curve.
                return intersectionParams.Count % 2 != 0 || CurveExtensions.GetIndexOfPointContainingCurves(profile, point).Count > 0;  // Use edge condition to determine if point is contained in the curve
            }
            return false;
        }

        /// <summary>
        /// External grinding always passes; internal grinding passes when the origin is inside the
        /// contour or jig grinding is set.
        /// </summary>
        public static bool CheckIfRotationCenterIsInsideContour(List<ICurve> profile, bool externalGrinding, bool jigGrinding) {
            if (externalGrinding) {
                return true;
            }
            return IsPointInContour(profile, new Point(0, 0, 0)) || jigGrinding;
        }

        /// <summary>
        /// The closed contour is rounded with the tool radius. Any change it makes, or any rounding
        /// error, counts as an inner corner that the wheel cannot follow.
        /// </summary>
        public static bool HasInnerCorner(List<ICurve> profile, double toolRadius, bool externalGrinding) {
            var round = new RoundCurves(profile, toolRadius, externalGrinding, TypeOfContour.Closed);
            round.Round(true);
            return round.ModificationDone || round.Error != RoundingError.NoError;
        }

        /// <summary>
        /// Returns one block of curves per input curve. Below 1e-06 error each curve is its own
        /// block unchanged; otherwise corrected line segments are regrouped under each original
        /// curve.
        /// </summary>
        public static List<List<IContourCurve>> MakeCenterHeightCorrection(List<IContourCurve> toolTrack, double centerHeightError, bool startIsOnRightSideOfContour) {
            var contourCurvesBlocks = new List<List<IContourCurve>>();
            if (Math.Abs(centerHeightError) < 1e-06) {
                foreach (var curve in toolTrack) {
                    contourCurvesBlocks.Add(new List<IContourCurve> { curve });
                }
                return contourCurvesBlocks;
            }

            // The track is sampled into points, and ElementStartIndex records where each original
            // curve begins in that point list.
            var divider = new Divide(toolTrack.ToList<ICurve>(), 0.0001, 0.1, true);
            var points = divider.Points;
            var x = points.Select(p => p.X).ToList();
            var y = points.Select(p => p.Y).ToList();
            CenterHeightErrorCorrection correction;
            // The sign of the error is flipped when the start is on the left side of the contour.
            if (startIsOnRightSideOfContour) {
                correction = new CenterHeightErrorCorrection(centerHeightError, x, y);
            } else {
                correction = new CenterHeightErrorCorrection(-centerHeightError, x, y);
            }
            var tcpLines = new List<IPoint>();
            for (var i = 0; i < correction.CorrectedXValues.Count; i++) {
                tcpLines.Add(new Point(correction.CorrectedXValues[i], correction.CorrectedYValues[i], 0));
            }

            var correctedToolTrack = tcpLines.ToLines().ConvertToIContourCurve();
            // Block i takes lines from its start index minus one up to the next start minus one.
            // With starts [0,5,9] and 12 lines this gives ranges 0–3, 4–7 and 8–11. Each block
            // copies Feed and BAngle from toolTrack[i].
            for (var i = 0; i < divider.ElementStartIndex.Count; i++) {
                var begin = divider.ElementStartIndex[i] == 0 ? 0 : divider.ElementStartIndex[i] - 1;
                var end = i < divider.ElementStartIndex.Count - 1 ? divider.ElementStartIndex[i + 1] - 1 : correctedToolTrack.Count;
                var list = new List<IContourCurve>(correctedToolTrack.GetRange(begin, end - begin));
                list.ForEach(contourCurve => {
                    contourCurve.Feed = toolTrack[i].Feed;
                    contourCurve.BAngle = toolTrack[i].BAngle;
                });
                contourCurvesBlocks.Add(list);
            }
            return contourCurvesBlocks;
        }

        /// <summary>
        /// Works on a shallow copy of the list, so the caller's list keeps its entries.
        /// </summary>
        public static List<ICurve> SplitArcsBiggerPi([NotNull] List<ICurve> profile) {
            var ClonedProfile = new List<ICurve>(profile);

            for (var i = 0; i < ClonedProfile.Count; i++) {
                if (ClonedProfile[i] is ContourArc) {
                    var arc = ClonedProfile[i];
                    var end = arc.End;

                    // End is raised by 2π until it is not below Start, for example Start 5, End 1
                    // gives 7.28, a 2.28 sweep that stays whole. A sweep of π or more is split at
                    // Middle, and the inserted half is then checked on the next pass.
                    while (arc.Start > end) {
                        end += 2 * Math.PI;
                    }

                    if (end - arc.Start >= Math.PI) {
                        ClonedProfile[i] = CurveFactory.CreateCurve(ClonedProfile[i], arc.Start, arc.Middle);
                        ClonedProfile.Insert(i + 1, CurveFactory.CreateCurve(ClonedProfile[i], arc.Middle, arc.End));
                    }
                }
            }

            return ClonedProfile;
        }

        // ReSharper disable once InconsistentNaming
        public static bool CheckIfRSSEqualsRWSmin(List<ICurve> curves, double wheelDiameter) {
            // True when the smallest polar radius matches the wheel radius within 1e-08.
            return Math.Abs(GetSmallestPolarRadius(curves) - (0.5 * wheelDiameter)) < 1e-08;
        }

        public static bool CheckIfRSSGreaterThanOrEqualsRWSmin(List<ICurve> curves, double wheelDiameter) {
            // True when the smallest polar radius is at most the wheel radius plus 1e-08.
            return GetSmallestPolarRadius(curves) - (0.5 * wheelDiameter) < 1e-08;
        }

        /// <summary>
        /// Per curve, the minimum of the endpoint distances and of the distances at the origin's
        /// projections onto the curve; the overall minimum is taken over all curves. An empty list
        /// makes Min throw.
        /// </summary>
        public static double GetSmallestPolarRadius(List<ICurve> curves) {
            var center = new Point(0, 0, 0);
            return curves.Select(curve => {

                var smallestRadius = Math.Min(center.Distance(curve.StartPoint), center.Distance(curve.EndPoint));

                var parameters = PointTools.GetParametersForPointProjectionsOnCurve(curve, new Point(0, 0, 0), 1e-10).Select(x => curve.Point(x).DistanceToZero).ToList();
                if (!parameters.Any()) {
                    return smallestRadius;
                }
                return Math.Min(parameters.Min(), smallestRadius);
            }).Min();
        }

        /// <summary>
        /// Only non-negative indexes are read, since -1 marks a TCP curve without an NC curve.
        /// </summary>
        public static void FixStartEndCorrespondingIndexes([NotNull]IProgramCurveData programCurveData) {
            var positiveIndexes = programCurveData.TcpTrack.Select(x => x.CorrespondingNumericalControlCurveIndex).Where(x => x > -1).ToList();

            void FixIndexes(int min, int max) {
                if (min == max) {
                    return;
                }
                if (positiveIndexes.First() == max) {
                    programCurveData.TcpTrack.First().CorrespondingNumericalControlCurveIndex = positiveIndexes.First(x => x != max);
                } else if (positiveIndexes.First() == min) {
                    programCurveData.TcpTrack.Last().CorrespondingNumericalControlCurveIndex = positiveIndexes.Last(x => x != min);
                }
            }
            // Acts only when the first and last valid indexes are equal. For [3,0,1,2,3] the first
            // TCP curve gets 0, and for [0,1,2,3,0] the last TCP curve gets 3. If all indexes are
            // equal, nothing changes.
            if (positiveIndexes.Count > 1 && positiveIndexes.First() == positiveIndexes.Last()) {
                FixIndexes(positiveIndexes.Min(), positiveIndexes.Max());
            }
        }
    }
}
