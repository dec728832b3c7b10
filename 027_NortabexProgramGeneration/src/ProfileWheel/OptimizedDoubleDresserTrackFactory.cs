/*
 * Creates the tool centre point track of one dresser of a double dresser and splices safety moves
 * into it where the profiling passes to the other dresser. GenerateTrack first builds a plain
 * track with the tool on the right side of the profile and keeps that profiler's Error. It then
 * builds replacements for both tags and uses the list for this instance's tag. ReplaceTrackCurve
 * splices each replacement chain into the Track property in place, so each splice sees the track
 * left by the previous one.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    [ExcludedFromCodeAnalysis]
    public class OptimizedDoubleDresserTrackFactory : IProfilingBase, IProfileWheelTrackCreator
    {
        public OptimizedDoubleDresserTrackFactory(ProfilingTag profilingTag, OptimizedDoubleDresserProfile optimizedDoubleDresserProfile, ProfileWheelContourParallelDoubleDresserTechnologyData profileWheelContourParallelDoubleDresserTechnologyData)
        {
            ProfilingTag = profilingTag;
            OptimizedDoubleDresserProfile = optimizedDoubleDresserProfile;
            ProfileWheelContourParallelDoubleDresserTechnologyData = profileWheelContourParallelDoubleDresserTechnologyData;
            DoubleDresser = profileWheelContourParallelDoubleDresserTechnologyData.ToolContainer;
        }
        public ProfilingError Error { get; private set; }

        private ProfilingTag ProfilingTag { get; }
        private OptimizedDoubleDresserProfile OptimizedDoubleDresserProfile { get; }
        private ProfileWheelContourParallelDoubleDresserTechnologyData ProfileWheelContourParallelDoubleDresserTechnologyData { get; }
        private List<IContourCurve> Track { get; set; }
        private IDoubleDresser DoubleDresser { get; }

        public List<IContourCurve> CreateTcpTrack(IProfilingTool tool, List<IContourCurve> profile, List<IContourCurve> profileWithObstacles = null)
        {
            // profileWithObstacles is not passed on. GenerateTrack gives the profiler the
            // optimized profile's curves as its third argument.
            return GenerateTrack(tool, profile);
        }

        private List<IContourCurve> GenerateTrack(IProfilingTool tool, List<IContourCurve> profile)
        {
            var profilingWithToolOnRightSideOfProfile = new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner());
            Track = profilingWithToolOnRightSideOfProfile.CreateTcpTrack(tool, profile, OptimizedDoubleDresserProfile.Profile.ToList());
            // Error reflects only the base profiling, because the splicing below never sets it.
            Error = profilingWithToolOnRightSideOfProfile.Error;
            var doubleDresserTrackReplacementsFactory = new DoubleDresserTrackReplacementsFactory();
            var doubleDresserTrackReplacement = doubleDresserTrackReplacementsFactory.Create(ProfileWheelContourParallelDoubleDresserTechnologyData.SafetyPosition, OptimizedDoubleDresserProfile, DoubleDresser);
            var trackReplacements = ProfilingTag == ProfilingTag.Primary ? doubleDresserTrackReplacement.PrimaryReplacementData : doubleDresserTrackReplacement.SecondaryReplacementData;
            void ReplaceTrackCurves()
            {
                // Only the contour curves of each replacement are spliced, one group after
                // another, in the order the replacement factory returned them.
                trackReplacements.Select(x => x.Select(y => y.ContourCurve).ToList()).ToList().ForEach(ReplaceTrackCurve);
            }

            if (trackReplacements.Any())
            {
                ReplaceTrackCurves();
            }

            return Track;
        }

        private void ReplaceTrackCurve(List<IContourCurve> selectedReplacements)
        {
            var replacementEndPoint = selectedReplacements.Last().EndPoint;
            var replacementStartPoint = selectedReplacements.First().StartPoint;
            // A replacement that starts exactly at a curve's start point replaces the track from
            // that curve on. The end curve is the one whose start the replacement reaches, so it
            // is kept. Example: with Track A, B, C, D and a replacement from B's start to D's
            // start, startIndex is 1 and endIndex is 3, so B and C are removed and A, replacement,
            // D remain.
            var startCurve = Track.FirstOrDefault(x => x.StartPoint.IsEqual(replacementStartPoint, 1e-10));
            var endCurve = Track.FirstOrDefault(x => x.StartPoint.IsEqual(replacementEndPoint, 1e-10));
            var oldSplitCurve = startCurve;
            var startIndex = Track.IndexOf(oldSplitCurve);
            var endIndex = Track.IndexOf(endCurve);
            if (startCurve is null)
            {
                // Otherwise the start lies inside a curve. The first curve it projects onto within
                // 1e-10 is split, and a line from that curve's start to the projection, with its
                // feed and B angle, is put in front of the replacement. The Reverse, Add, Reverse
                // sequence prepends this line, and FirstOrDefault stops at the first match, so
                // only one line is added.
                oldSplitCurve = Track.FirstOrDefault(curve =>
                {
                    var (wasProjected, projection) = Project(replacementStartPoint, curve);
                    if (wasProjected)
                    {
                        selectedReplacements.Reverse();
                        selectedReplacements.Add(PropertyCurveFactory.CreateContourCurve(curve.Feed, curve.BAngle, new Line(curve.StartPoint, projection.Point)));
                        selectedReplacements.Reverse();
                    }

                    return wasProjected;
                });
                startIndex = Track.IndexOf(oldSplitCurve);
                // Removing the split curve shifts every later curve down by one, so an end curve
                // found above moves to endIndex - 1. Example: with the start on B and the end at
                // D's start, endIndex becomes 2 once B is removed. C is then removed, leaving A,
                // B's first part, the replacement and D.
                endIndex -= 1;
                Track.Remove(oldSplitCurve);
            }

            if (endCurve is null)
            {
                // A curve split at the start is also searched, since the end point may lie in it.
                var startSplitCurve = startCurve is null ? oldSplitCurve : null;
                oldSplitCurve = Track.Prepend(startSplitCurve).Where(curve => curve != null).FirstOrDefault(curve =>
                {
                    var (wasProjected, projection) = Project(replacementEndPoint, curve);
                    // The remainder line from the projection to the curve's end is added only when
                    // it is longer than 1e-8, so an end that lands on a curve's end adds no
                    // near-zero line.
                    if (wasProjected && projection.Point.Distance(curve.EndPoint) > 1e-8)
                    {
                        selectedReplacements.Add(PropertyCurveFactory.CreateContourCurve(curve.Feed, curve.BAngle, new Line(projection.Point, curve.EndPoint)));
                    }

                    return wasProjected;
                });
                // When both ends lie in the same curve, that curve was already removed. endIndex
                // then equals startIndex, no further curves are removed, and Remove finds nothing.
                endIndex = oldSplitCurve != null && oldSplitCurve == startSplitCurve ? startIndex : Track.IndexOf(oldSplitCurve);
                Track.Remove(oldSplitCurve);
            }

            // This removes endIndex - startIndex curves, each time at startIndex, because the list
            // shifts after each removal.
            Enumerable.Range(startIndex, endIndex - startIndex).ForEach(x => Track.RemoveAt(startIndex));
            Track.InsertRange(startIndex, selectedReplacements);

            static (bool wasProjected, Projection projection) Project(IPoint point, IContourCurve curve)
            {
                var projection = point.ProjectOn(curve).Nearest;
                // A null Nearest makes the lifted comparison false, so such a curve is not chosen.
                return (projection?.Distance <= 1e-10, projection);
            }
        }

        public List<ICurveContactChangeData> CurveContactChangeDatas { get; }
    }
}
