/*
 * Builds a workpiece profile grinding program from a series of offset passes.
 * BuildProgramCurveData first takes the inverse base TCP track of the profile, which is mirrored
 * when needed. An EquidistantCurveFactory splits that track into roughing, smoothing and
 * sparking-out passes, and these are joined into one NC track. The three Add…ProgramData methods
 * must run in that order on the same ProgramCurveData, because each appends to its NcTrack, links
 * to the last point already there and passes the alternating left/right direction on to the next.
 * AddStartAndEndCurves then adds an approach from above and an upward retract, and the builder
 * derives the TCP track from the finished NC track.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Tools;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Factories;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration.Tools;
using Nortabex.Geometry.Core.Data;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.ProgramGeneration.WorkpieceProfile
{
    /// <summary>
    /// Keeps its own reference to the equidistant technology data, so the pass feeds for roughing,
    /// smoothing, sparking out and infeed can be read alongside the general TechnologyData of the
    /// base class.
    /// </summary>
    public class WorkpieceProfileProgramCurveDataBuilderEquidistant : WorkpieceProfileProgramCurveDataBuilder
    {
        public WorkpieceProfileProgramCurveDataBuilderEquidistant(
            IProfilingTool profilingTool,
            WorkpieceProfileEquidistantTechnologyData equidistantTechnologyData,
            IConverterSplines converterSplines,
            IToolArcsDeleter toolArcsDeleter)
            : base(equidistantTechnologyData, profilingTool, converterSplines, toolArcsDeleter)
        {
            EquidistantTechnologyData = equidistantTechnologyData;
        }

        private WorkpieceProfileEquidistantTechnologyData EquidistantTechnologyData { get; }

        public override IProgramCurveData BuildProgramCurveData(IInputCurves profileCurves)
        {
            // If front and outer grinding or in and external grinding are chosen it is the same as to mirror the profile and to follow the inverted external curve.
            // Thus we mirror the curves and set the internal flags false
            if (TechnologyData.IsFrontalGrinding == TechnologyData.ExternalGrinding)
            {
                profileCurves = UpwardsDownwardsTools.MirrorInputCurves(profileCurves);
            }

            // The inverse base track is the single profile-following TCP path. It only serves as
            // the template for the offset passes, so the data returned below is a new
            // ProgramCurveData built from its TcpTrack.
            var inverseProgramCurveData = GetBaseInverseProgramCurveData(profileCurves.Curves);
            inverseProgramCurveData.TcpTrack = inverseProgramCurveData.TcpTrack.ReplaceFeed(-2, TechnologyData.Feed);

            var programCurveData = MakeEquidistantProgramCurveData(inverseProgramCurveData.TcpTrack);

            // B angles are cleaned on the NC track before any TCP curve is created from the NC
            // curves below.
            programCurveData.NcTrack.CleanBAngles();

            // Every NC curve gets exactly one TCP curve, so the identity list 0..Count-1 is passed
            // to Invert with the same count. For a track of 4 curves, Invert receives [0,1,2,3]
            // and size 4.
            var invertedTrackCorrespondingIndices = new List<int>(Enumerable.Range(0, programCurveData.NcTrack.Count).ToList().Invert(programCurveData.NcTrack.Count));

            for (int i = 0; i < programCurveData.NcTrack.Count; i++)
            {
                // CreateProgramCurveData fills only NcTrack, so the TCP track is built here with
                // one curve per NC curve, in NC order.
                programCurveData.TcpTrack.Add(PropertyCurveFactory.CreateTcpTrackCurve(invertedTrackCorrespondingIndices[i], programCurveData.NcTrack[i]));
            }

            // Feed and B angle correction runs only once both tracks exist.
            programCurveData.CorrectTrackFeedAndBAnglesWorkpieceProfile();

            // The stored profile is the one actually processed, so if it was mirrored above it
            // stays mirrored until the block below.
            programCurveData.Profile = profileCurves.Curves;

            // correct, that actually is worng, but needed for the visualization
            if (TechnologyData.IsFrontalGrinding == TechnologyData.ExternalGrinding)
            {
                // Mirroring the tracks and the profile at the X axis undoes the mirror applied at
                // the start, so the result is shown on the side that was chosen.
                ProgramCurveMirrorTools.MirrorAtXAxis(programCurveData);
                programCurveData.Profile =
                    programCurveData.Profile.Select(x => x.Mirror(new SimpleAxis(new Vector(1, 0, 0)))).ToList();
            }

            return programCurveData;
        }

        /// <summary>
        /// Appends roughing passes from the last list entry to the first, alternating direction on
        /// each pass. It returns the direction the next pass would take. Example: three passes with
        /// leftToRight true run left-to-right, right-to-left, left-to-right, and the method returns
        /// false.
        /// </summary>
        public bool AddRoughingProgramDataAndReturnLastLeftToRight(
            ProgramCurveData programCurveData,
            List<List<INumericalControlCurve>> ncCurvesRoughing,
            bool leftToRight)
        {
            for (var i = ncCurvesRoughing.Count - 1; i >= 0; i--)
            {
                var newTrack = ncCurvesRoughing[i].ReplaceFeed(EquidistantTechnologyData.FeedRateRoughing, -2);
                // A right-to-left pass reuses the same curves. Its B angles are shifted with -3
                // and its order is reversed, and the curve found by
                // GetPreviousIndexOfFirstValuedBAngle gets LeftBAngle. An index of -1 means no
                // such curve, and the pass is then left as it is.
                if (!leftToRight)
                {
                    newTrack = newTrack.ShiftBAngles(-3);
                    newTrack = newTrack.ChangeDirection();
                    var index = newTrack.GetPreviousIndexOfFirstValuedBAngle(-3, true);
                    if (index > -1)
                    {
                        newTrack[index].BAngle = LeftBAngle;
                    }
                }
                // Connect the tcps
                if (i < ncCurvesRoughing.Count - 1)
                {
                    // The first pass appended gets no connection, since nothing precedes it in
                    // NcTrack. Each later pass is joined by a straight infeed line at
                    // FeedRateInfeed from the previous end, unless the two points already coincide
                    // within 1e-10.
                    var end = programCurveData.NcTrack.Last().EndPoint;
                    var start = newTrack.First().StartPoint;
                    if (end.Distance(start) > 1e-10)
                    {
                        programCurveData.NcTrack.Add(
                        PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.Infeed,
                        PropertyCurveFactory.CreateContourCurve(
                        EquidistantTechnologyData.FeedRateInfeed,
                        new Line(end, start))));
                    }
                }

                programCurveData.NcTrack.AddRange(newTrack);
                // Toggling after appending means the flag returned is the direction of the next
                // pass, not of the one just added.
                leftToRight = !leftToRight;

            }
            return leftToRight;
        }

        /// <summary>
        /// Follows the roughing pattern, but every smoothing pass is checked for a gap, including
        /// the first. The first one links to the end of whatever roughing is already in NcTrack.
        /// </summary>
        public bool AddSmoothingProgramDataAndReturnLastLeftToRight(
            ProgramCurveData programCurveData,
            List<List<INumericalControlCurve>> ncCurvesSmoothing,
            bool leftToRight)
        {
            // FeedRateRoughing is the divisor. Only positive feeds are scaled, so zero and
            // negative markers are kept. The passed lists are changed in place. Example: roughing
            // 200 and smoothing 50 give a ratio of 0.25, turning a feed of 400 into 100.
            var smoothingFeedRatio = EquidistantTechnologyData.FeedRateSmoothing / EquidistantTechnologyData.FeedRateRoughing;
            for (var i = ncCurvesSmoothing.Count - 1; i >= 0; i--)
            {
                // With an empty NcTrack, the gap is measured from the start of the first list
                // entry instead of from a previous pass end.
                var lastEnd = programCurveData.NcTrack.Count > 0 ? programCurveData.NcTrack.Last().EndPoint : ncCurvesSmoothing[0].First().StartPoint;

                // reset the feed according to value used by smoothing
                ncCurvesSmoothing[i].ForEach(c => c.Feed = c.Feed > 0 ? c.Feed * smoothingFeedRatio : c.Feed);
                var newTrack = ncCurvesSmoothing[i].ReplaceFeed(EquidistantTechnologyData.FeedRateSmoothing, -2);
                if (!leftToRight)
                {
                    newTrack = newTrack.ShiftBAngles(-3);
                    newTrack = newTrack.ChangeDirection();
                    var index = newTrack.GetPreviousIndexOfFirstValuedBAngle(-3, true);
                    if (index > -1)
                    {
                        newTrack[index].BAngle = LeftBAngle;
                    }
                }
                // The gap is measured to the start of the pass after any reversal, so the infeed
                // line always ends where the pass actually begins.
                var start = newTrack.First().StartPoint;

                if (lastEnd.Distance(start) > 1e-10)
                {
                    programCurveData.NcTrack.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.Infeed,
                        PropertyCurveFactory.CreateContourCurve(
                            EquidistantTechnologyData.FeedRateInfeed,
                            new Line(lastEnd, start))));
                }

                programCurveData.NcTrack.AddRange(newTrack);
                leftToRight = !leftToRight;

            }
            return leftToRight;
        }

        /// <summary>
        /// Scales feeds like smoothing, but with FeedRateSparkingOut. Only the first pass
        /// processed, the last list entry, is linked by an infeed line to what NcTrack already
        /// holds. The later sparking-out passes are appended directly after one another.
        /// </summary>
        public bool AddSparkingOutProgramDataAndReturnLastLeftToRight(
            ProgramCurveData programCurveData,
            List<List<INumericalControlCurve>> ncCurvesSparkingOut,
            bool leftToRight)
        {
            // Example: sparking-out feed 20 over roughing feed 200 gives 0.1, so a positive feed
            // of 300 becomes 30.
            var sparkingOutFeedRation = EquidistantTechnologyData.FeedRateSparkingOut / EquidistantTechnologyData.FeedRateRoughing;
            for (var i = ncCurvesSparkingOut.Count - 1; i >= 0; i--)
            {
                // reset the feed according to value used by sparking out
                ncCurvesSparkingOut[i].ForEach(c => c.Feed = c.Feed > 0 ? c.Feed * sparkingOutFeedRation : c.Feed);
                var newTrack = ncCurvesSparkingOut[i].ReplaceFeed(EquidistantTechnologyData.FeedRateSparkingOut, -2);

                if (!leftToRight)
                {
                    newTrack = newTrack.ShiftBAngles(-3);
                    newTrack = newTrack.ChangeDirection();
                    var index = newTrack.GetPreviousIndexOfFirstValuedBAngle(-3, true);
                    if (index > -1)
                    {
                        newTrack[index].BAngle = LeftBAngle;
                    }
                }
                // Connect the tcps or add it if there was no roughing and smoothing before
                if (i == ncCurvesSparkingOut.Count - 1)
                {
                    // When neither roughing nor smoothing added curves, the reference point falls
                    // back to the start of the first list entry.
                    var end = programCurveData.NcTrack.Count > 0 ? programCurveData.NcTrack.Last().EndPoint : ncCurvesSparkingOut[0].First().StartPoint;
                    var start = newTrack.First().StartPoint;

                    if (end.Distance(start) > 1e-10)
                    {
                        programCurveData.NcTrack.Add(
                        PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.Infeed,
                        PropertyCurveFactory.CreateContourCurve(
                        EquidistantTechnologyData.FeedRateInfeed,
                        new Line(end, start))));
                    }
                }

                programCurveData.NcTrack.AddRange(newTrack);
                leftToRight = !leftToRight;
            }
            return leftToRight;
        }

        /// <summary>
        /// Equidistant programs keep the profile in place: the translation vector is set to zero,
        /// and clones of the input curves are returned, filtered to IContourCurve.
        /// </summary>
        protected override List<IContourCurve> TranslateProfileToOriginAndSetTranslationVector(List<IContourCurve> profileCurves, bool startPositionOnLeftSide, double maxY, double overtravelRight, double overtravelLeft)
        {
            TranslationVector = new Vector(0, 0, 0);
            return profileCurves.Select(x => x.Clone()).OfType<IContourCurve>().ToList();
        }

        /// <summary>
        /// Adds an approach from a safe height above the highest point, a dive-in to the first
        /// point and a move back up at the end. It also adjusts the B angle of the first and last
        /// curve.
        /// </summary>
        private void AddStartAndEndCurves(
            ProgramCurveData programCurveData,
            WorkpieceProfileEquidistantTechnologyData technologyData,
            double safetyPrePosition,
            bool liftUpAtRightSide)
        {
            var actualFirstPoint = programCurveData.NcTrack.First().StartPoint;
            var currentLastPoint = programCurveData.NcTrack.Last().EndPoint;
            // The first and last points are read before anything is inserted. The safe height is
            // safetyPrePosition above the highest Y over all NC curves; for example, yMax 12 and
            // safety 5 give a height of 17.
            var yMax = programCurveData.NcTrack.ToList<ICurve>().ToList().GetExtrema(ExtremumSelectorStore.YSelector).Maximum.Y;
            var preStartCurves = new List<ICurve>();

            // p lies above the first point at the safe height, and p2 lies safetyPrePosition above
            // the first point itself. A rapid G0 covers p to p2, and a DiveIn at the infeed feed
            // covers the last stretch.
            var p = new Point(
                 actualFirstPoint.X,
                 yMax + safetyPrePosition,
                 0);

            var p2 = new Point(
                 actualFirstPoint.X,
                 actualFirstPoint.Y + safetyPrePosition,
                 0);

            preStartCurves.Add(new Line(p, p2));
            preStartCurves.Add(new Line(p2, actualFirstPoint));

            // Inserting at 0 and then at 1 puts the rapid before the dive-in, both ahead of the
            // first pass.
            programCurveData.NcTrack.Insert(
                0,
                PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.G0, -1, double.NaN, preStartCurves[0]));
            programCurveData.NcTrack.Insert(
                1,
                PropertyCurveFactory.CreateNumericalControlCurve(-1, NcCurveType.DiveIn, technologyData.FeedRateInfeed, double.NaN, preStartCurves[1]));

            // we move first to the mx extreme point, then we stop increasing the speed
            // thus the tc will in worst case get a little bit below that extreme and wherever the old zero point
            p2 = new Point(currentLastPoint.X, yMax + safetyPrePosition, 0);

            // The retract goes straight up from the last point to the safe height. It is skipped
            // when the last point is already there.
            if (!currentLastPoint.IsEqual(p2, 1e-10))
            {
                programCurveData.NcTrack.Add(
                    PropertyCurveFactory.CreateNumericalControlCurve(
                        -1,
                        NcCurveType.Profile,
                        PropertyCurveFactory.CreateContourCurve(new Line(currentLastPoint, p2))));
            }

            // The base B angle is scaled by MathHelper.RAD_TO_GRAD before it is compared with
            // RightBAngle.
            var baseBAngleRounded = TechnologyData.BaseBAngle * MathHelper.RAD_TO_GRAD;

            // The two approach curves inserted above guarantee at least two entries here.
            if (programCurveData.NcTrack.Count > 0)
            {
                // switch from a fixed positive b angle to the middle to a fixed negative b angle at right side is done in approximation
                if (!TechnologyData.FromLeftToRight)
                {
                    // A right-to-left program starts on the right. If the base angle differs from
                    // RightBAngle by more than 1e-6, the first curve takes RightBAngle, with NaN
                    // stored as 0.
                    if (Math.Abs(baseBAngleRounded - RightBAngle) > 1e-6)
                    {
                        if (double.IsNaN(baseBAngleRounded) && Math.Abs(RightBAngle) < 1e-6)
                        {
                            programCurveData.NcTrack.First().BAngle = double.NaN;
                        }
                        else
                        {
                            programCurveData.NcTrack.First().BAngle =
                            double.IsNaN(RightBAngle) ? 0.0 : RightBAngle;
                        }
                    }
                }

                // if this feature is chosen, do a switch back from negative to positive angle through the rotation of UWF axes
                if (liftUpAtRightSide)
                {
                    // The caller passes true when the last pass ran left to right. The last curve,
                    // which is the retract unless it was skipped, then gets the base angle back,
                    // with NaN stored as 0, when the base angle differs from RightBAngle.
                    if (Math.Abs(baseBAngleRounded - RightBAngle) > 1e-6)
                    {
                        if (double.IsNaN(baseBAngleRounded) && Math.Abs(RightBAngle) < 1e-6)
                        {
                            programCurveData.NcTrack.Last().BAngle = double.NaN;
                        }
                        else
                        {
                            programCurveData.NcTrack.Last().BAngle =
                            double.IsNaN(baseBAngleRounded) ? 0.0 : baseBAngleRounded;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs roughing, smoothing and sparking out in this order on one ProgramCurveData. The
        /// direction flag is carried through all three, so the passes keep alternating across the
        /// stages.
        /// </summary>
        private ProgramCurveData CreateProgramCurveData(List<List<INumericalControlCurve>> ncCurvesRoughing, List<List<INumericalControlCurve>> ncCurvesSmoothing, List<List<INumericalControlCurve>> ncCurvesSparkingOut)
        {
            // Build the programCurveData
            var programCurveData = new ProgramCurveData();

            // Add ncTrack and tcpTrack
            var leftToRight = TechnologyData.FromLeftToRight;
            leftToRight = AddRoughingProgramDataAndReturnLastLeftToRight(programCurveData, ncCurvesRoughing, leftToRight);
            leftToRight = AddSmoothingProgramDataAndReturnLastLeftToRight(programCurveData, ncCurvesSmoothing, leftToRight);
            leftToRight = AddSparkingOutProgramDataAndReturnLastLeftToRight(programCurveData, ncCurvesSparkingOut, leftToRight);
            // Set the feed of the other curves to a technology default
            programCurveData.NcTrack = programCurveData.NcTrack.ReplaceFeed(-1, -3);

            // leftToRight now gives the direction of a pass that would follow, so its negation is
            // the direction of the last pass appended. The feed replacement above runs before this
            // call, so it does not reach the approach, dive-in and retract curves.
            var endedLeftToRight = !leftToRight;
            // Add first and end curves
            AddStartAndEndCurves(programCurveData, EquidistantTechnologyData, TechnologyData.SafetyPrePosition, endedLeftToRight);
            return programCurveData;
        }

        /// <summary>
        /// The factory splits the base TCP track into three lists of passes using the equidistant
        /// technology data, and CreateProgramCurveData joins them into one NC track.
        /// </summary>
        public ProgramCurveData MakeEquidistantProgramCurveData(List<IContourCurve> baseTcpTrack)
        {
            var curveFactory = new EquidistantCurveFactory();
            var equidistantCurves = curveFactory.GetEquidistantCurves(baseTcpTrack, EquidistantTechnologyData);
            return CreateProgramCurveData(equidistantCurves.roughingCurves, equidistantCurves.smoothingCurves, equidistantCurves.sparkingOutCurves);
        }
    }
}
