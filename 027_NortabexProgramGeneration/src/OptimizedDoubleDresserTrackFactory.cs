/*
 * Produces the TCP track of a profiling tool on the right side of a profile and then splices
 * dresser-specific segments into it. A right-side profiling strategy builds the track, taking the
 * optimized double dresser profile as its extra curve list, and its error is exposed through
 * Error. Replacement groups are then derived from the safety position, that profile and the
 * dresser. Either the primary or the secondary set, chosen by the profiling tag, is spliced into
 * the track one group after another. Because every splice edits the shared Track list in place,
 * later groups are matched against the track as earlier groups left it.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.ProgramGeneration.ProfileWheel;

namespace Nortabex.ProgramGeneration
{
    [ExcludedFromCodeAnalysis]
    public class OptimizedDoubleDresserTrackFactory : IProfileWheelTrackCreator
    {
        public OptimizedDoubleDresserTrackFactory(
            ProfilingTag profilingTag,
            OptimizedDoubleDresserProfile optimizedDoubleDresserProfile,
            ProfileWheelDoubleDresserTechnologyData profileWheelDoubleDresserTechnologyData)
        {
            ProfilingTag = profilingTag;
            OptimizedDoubleDresserProfile = optimizedDoubleDresserProfile;
            ProfileWheelDoubleDresserTechnologyData = profileWheelDoubleDresserTechnologyData;
            DoubleDresser = profileWheelDoubleDresserTechnologyData.Tool;
        }
        
        /// <summary>
        /// Copied from the strategy after the track is built; it is not changed by the replacement
        /// splicing that follows.
        /// </summary>
        public ProfilingError Error { get; private set; }
        private ProfilingTag ProfilingTag { get; }
        private OptimizedDoubleDresserProfile OptimizedDoubleDresserProfile { get; }
        private ProfileWheelDoubleDresserTechnologyData ProfileWheelDoubleDresserTechnologyData { get; }
        private List<IContourCurve> Track { get; set; }
        private IDoubleDresser DoubleDresser { get; }
        
        public List<IContourCurve> CreateTcpTrackOnRightSideOfProfile(IProfilingTool tool,
            List<IContourCurve> profile, List<IContourCurve> profileWithObstacles = null)
        {
            var strategy = new ProfilingWithToolOnRightSideOfProfile(profile, tool, new StartEndVerifierWithoutCheck());
            Track = strategy.CreateTcpTrackOnRightSideOfProfile(tool, profile, OptimizedDoubleDresserProfile.Profile.ToList());
            Error = strategy.Error;

            var replacementsFactory = new DoubleDresserTrackReplacementsFactory();
            var replacements = replacementsFactory.Create(ProfileWheelDoubleDresserTechnologyData.SafetyPosition,
                OptimizedDoubleDresserProfile, DoubleDresser);

            // Any tag other than primary takes the secondary replacement set.
            var replacementData = ProfilingTag == ProfilingTag.primary
                ? replacements.PrimaryReplacementData
                : replacements.SecondaryReplacementData;

            if (replacementData.Any())
                ReplaceTrackCurves();

            void ReplaceTrackCurves()
            {
                // Each group is reduced to its contour curves and spliced in list order.
                replacementData
                    .Select(x =>
                        x.Select(y => y.ContourCurve)
                            .ToList())
                    .ToList()
                    .ForEach(ReplaceTrackCurve);
            }

            return Track;
        }

        /// <summary>
        /// Replaces a run of track curves with the replacement curves. When both replacement ends
        /// coincide with track curve start points, the curves from the start match up to, but not
        /// including, the curve starting at the end are removed. For example, track [A,B,C,D] with
        /// the replacement starting at B's start and ending at D's start becomes [A,
        /// replacements..., D].
        /// </summary>
        private void ReplaceTrackCurve(List<IContourCurve> selectedReplacements)
        {
            var replacementEndPoint = selectedReplacements.Last().EndPoint;
            var replacementStartPoint = selectedReplacements.First().StartPoint;

            // Both lookups match against track curve start points; IndexOf gives -1 when nothing
            // matched.
            var foundStartPoint =
                Track.FirstOrDefault(x => x.StartPoint.IsEqual(replacementStartPoint));
            var foundEndPoint =
                Track.FirstOrDefault(x => x.StartPoint.IsEqual(replacementEndPoint));

            var endPoint = foundEndPoint;
            var startPoint = foundStartPoint;
            var startIndex = Track.IndexOf(startPoint);
            var endIndex = Track.IndexOf(endPoint);

            // When the start lies inside a track curve, that curve is found by projection. It is
            // then replaced by a line from its own start to the projected point, placed in front
            // of the replacements.
            if (foundStartPoint == null)
            {
                startPoint = Track.FirstOrDefault(curve =>
                {
                    var projectionPointOnOtherCurve =
                        ProjectReplacementPointOnCurve(replacementStartPoint, curve);

                    if (projectionPointOnOtherCurve.valid)
                    {
                        // Reverse, Add, Reverse together put the new line at the front of the
                        // list; the line takes that curve's feed and B angle.
                        selectedReplacements.Reverse();

                        selectedReplacements.Add(
                            PropertyCurveFactory.CreateContourCurve(curve.Feed, curve.BAngle, new Geometry.Core.Classes.Curves.Line( curve.StartPoint, projectionPointOnOtherCurve.nearestProjection.Point)));

                        selectedReplacements.Reverse();
                    }

                    return projectionPointOnOtherCurve.valid;
                });
                startIndex = Track.IndexOf(startPoint);
                // The found curve is removed before the range removal below, so the end index
                // shifts down by one.
                endIndex--;
                Track.Remove(startPoint);
            }

            // When the end lies inside a track curve, that curve is removed. A line from the
            // projected point to its end is appended, unless the point is already within 1e-8 of
            // that end.
            if (foundEndPoint == null)
            {
                endPoint = Track.FirstOrDefault(curve =>
                {
                    var projectionPointOnOtherCurve =
                        ProjectReplacementPointOnCurve(replacementEndPoint, curve);

                    if (projectionPointOnOtherCurve.valid
                        && projectionPointOnOtherCurve.nearestProjection.Point.Distance(curve.EndPoint) >
                        1.0e-8)
                        selectedReplacements.Add(
                            PropertyCurveFactory.CreateContourCurve(curve.Feed, curve.BAngle, new Geometry.Core.Classes.Curves.Line(
                                projectionPointOnOtherCurve.nearestProjection.Point, curve.EndPoint)));

                    return projectionPointOnOtherCurve.valid;
                });
                // Taken after any removal at the start, so the index matches the current list. For
                // example, [A,B,C,D] with start at B's start and end inside C gives endIndex 2 and
                // leaves [A,B,D]. That then becomes [A, replacements..., tail of C, D].
                endIndex = Track.IndexOf(endPoint);
                Track.Remove(endPoint);
            }

            // Removing at startIndex repeatedly drops endIndex - startIndex curves, since each
            // later curve moves down into that slot.
            Enumerable.Range(startIndex, endIndex - startIndex).ForEach(x => { Track.RemoveAt(startIndex); });

            Track.InsertRange(startIndex, selectedReplacements);
        }

        private static (bool valid, Projection nearestProjection) ProjectReplacementPointOnCurve(IPoint point, IContourCurve curve)
        {
            // Valid only when a nearest projection exists and lies within 1e-10 of the point,
            // which means the point lies on the curve.
            var projection = point.ProjectOn(curve).Nearest;
            return (projection != null && projection.Distance <= 1.0e-10, projection);
        }
    }
}
