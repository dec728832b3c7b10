/*
 * Turns roughing curves into an NC track and a TCP track for a profile wheel with one dresser.
 * BuildProgramCurveData mirrors curves and tool for upward dressing, adapts the curves to the
 * tool, runs BuildProgramCurveDataMainMethod, then mirrors the result back and attaches the
 * original curves. The main method computes CurveTranslation, lets the precedence strategy mirror
 * tool and curves around track creation, and passes the track to CreateProgramData.
 * CreateProgramData assembles the NC curves, start and end moves and optional smoothing. Once
 * SlaveStartPoint is set, zero replaces the translation and the slave point replaces the device
 * start point.
 */
using System.Collections.Generic;
using System.Linq;

using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Roughing;

using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Tools;

namespace Nortabex.ProgramGeneration.Roughing
{
    /// <summary>
    /// Builds the roughing program for one dresser, and for the secondary dresser of a pair when a
    /// slave start point is given; the precedence strategy and slave start point are state that
    /// later calls change.
    /// </summary>
    public class ProfileWheelRoughingSingleDresserProgramCurveDataBuilder : ProfileWheelRoughingProgramCurveDataBuilder
    {
        public ProfileWheelRoughingSingleDresserProgramCurveDataBuilder(
            ProfileWheelRoughingTechnologyData singleDresserTechnologyData,
            IProfilingTool tool,
            IConverterSplines converterSplinesToLines,
            IPrecedenceStrategy precedenceStrategy,
            RoughingFactory roughingFactory,
            IKeyDependentRoughingStrategy keyDependentRoughingStrategy,
            IClosedBorderCreator closedBorderCreator,
            IProgramStatus programStatus) : base(converterSplinesToLines)
        {
            ProfilingTool = tool;
            PrecedenceStrategy = precedenceStrategy;
            SingleDresserTechnologyData = singleDresserTechnologyData;
            RoughingFactory = roughingFactory;
            KeyDependentRoughingStrategy = keyDependentRoughingStrategy;
            ClosedBorderCreator = closedBorderCreator;
            ProgramStatus = programStatus;
        }
        private IKeyDependentRoughingStrategy KeyDependentRoughingStrategy { get; }
        private IClosedBorderCreator ClosedBorderCreator { get; }
        public IProgramStatus ProgramStatus { get; }
        private IPrecedenceStrategy PrecedenceStrategy { get; set; }
        /// <summary>
        /// Null until BuildProgramCurveDataSecondaryDresser sets it; it is never cleared, so every
        /// later build on this instance also skips the translation.
        /// </summary>
        private IPoint SlaveStartPoint { get; set; }
        private ProfileWheelRoughingTechnologyData SingleDresserTechnologyData { get; }
        private RoughingFactory RoughingFactory { get; }
        /// <summary>
        /// During a build this holds mirrored versions of the tool; the main method mirrors it once
        /// before and once after the track is created.
        /// </summary>
        private IProfilingTool ProfilingTool { get; set; }

        /// <summary>
        /// Calls the main method directly, so unlike BuildProgramCurveData it does no
        /// upward-dressing mirroring and no contour modification, and it leaves Profile and
        /// RoughingCurves unset on the result.
        /// </summary>
        public ProgramCurveDataRoughing BuildProgramCurveDataSecondaryDresser(IPoint slaveStartPoint,
            IRoughingCurves roughingCurves)
        {
            SlaveStartPoint = slaveStartPoint;
            return BuildProgramCurveDataMainMethod(roughingCurves);
        }

        public override IProgramCurveData BuildProgramCurveData(IRoughingCurves curves)
        {
            // profileCurves is the working set that may be replaced by mirrored curves, while
            // curves is the argument attached to the result at the end.
            var profileCurves = curves;
            var tool = ProfilingTool;
            if (SingleDresserTechnologyData.DressingDirection == DressingDirection.Upwards)
            {
                profileCurves =
                    UpwardsDownwardsTools.MirrorRoughingCurves(profileCurves);
                // The mirrored tool is stored in the field for this build only and the original
                // is put back after it, so later calls start from the unmirrored tool.
                ProfilingTool = ProfilingTool.MirrorToolAtXAxis();
            }

            // Runs with the working curves and the current tool, so in the upward case both are in
            // mirrored orientation.
            new RoughingParallelContourModifier().ModifyRoughingCurves(profileCurves, ProfilingTool, false);
            var programData = BuildProgramCurveDataMainMethod(profileCurves);
            ProfilingTool = tool;
            // The program data was built in mirrored orientation, so for upward dressing it is
            // mirrored back at the X axis.
            if (SingleDresserTechnologyData.DressingDirection == DressingDirection.Upwards)
            {
                ProgramCurveMirrorTools.MirrorAtXAxis(programData);
            }

            // The result always carries the caller's original curves, not the mirrored ones the
            // track was built from.
            programData.Profile = curves.TargetProfile;
            programData.RoughingCurves = curves;
            return programData;
        }

        /// <summary>
        /// Returns a zero vector for a standard initial profile; otherwise it builds a vector from
        /// the adjusted minimum of the curves and the origin.
        /// </summary>
        public IVector CalculateTransformation(IEnumerable<IContourCurve> profileCurves, bool isStandardInitialProfile,
            IRoughingCurves roughingCurves)
        {
            if (isStandardInitialProfile)
            {
                return new Vector(0, 0, 0);
            }

            return new Vector(GetAdjustedExtrema(profileCurves, roughingCurves).Minimum, new Point(0, 0, 0));
        }

        public ProgramCurveDataRoughing BuildProgramCurveDataMainMethod(IRoughingCurves roughingCurves)
        {
            // Computed before any precedence mirroring, from the curves as passed in.
            CurveTranslation = CalculateTransformation(roughingCurves.InitialProfile,
                roughingCurves.IsStandardInitialProfile, roughingCurves);

            var strategy = KeyDependentRoughingStrategy.ActiveStrategy;
            // Any strategy other than the section strategy installs a PrecedenceKeeper in the
            // field, replacing the injected strategy for this build and every later one on this
            // instance.
            if (strategy != RoughingStrategy.SectionStrategy)
            {
                PrecedenceStrategy = new PrecedenceKeeper();
            }

            // CheckStatus sees the tool before mirroring. The tool and curves are then mirrored,
            // the track is built, the track is reverse-mirrored, and the tool and curves are
            // mirrored a second time before CreateProgramData receives them.
            PrecedenceStrategy.CheckStatus(ProfilingTool);
            ProfilingTool = PrecedenceStrategy.MirrorTool(ProfilingTool);
            roughingCurves = PrecedenceStrategy.MirrorCurves(roughingCurves);
            // The border is built from the mirrored curves and tool, so it matches the orientation
            // the track is created in.
            var borderCurve = ClosedBorderCreator.CreateBorder(roughingCurves, ProfilingTool);
            var tcpTrackParts = RoughingFactory
                .CreateFromBottomToTop(ProfilingTool, SingleDresserTechnologyData.InfeedAmount, strategy)
                .CreateTcpTrack(roughingCurves, borderCurve);
            tcpTrackParts = PrecedenceStrategy.ReverseMirror(tcpTrackParts);
            roughingCurves = PrecedenceStrategy.MirrorCurves(roughingCurves);
            ProfilingTool = PrecedenceStrategy.MirrorTool(ProfilingTool);
            var programData = CreateProgramData(tcpTrackParts, roughingCurves);
            ProgramGenerationTools.CorrectTrackFeedAndBAnglesProfileWheel(programData);
            return programData;
        }

        private ProgramCurveDataRoughing CreateProgramData(List<SectionalHorizontalRoughingLines3D> tcpTrackParts,
            IRoughingCurves roughingCurves)
        {
            // With a slave start point the target profile is used untranslated; otherwise each
            // curve is moved by CurveTranslation. Every later step repeats the same choice between
            // zero and CurveTranslation.
            var curves = SlaveStartPoint != null
                ? roughingCurves.TargetProfile.ToList<ICurve>()
                : roughingCurves.TargetProfile.Select(x => x.Translate(CurveTranslation)).ToList();
            var ncConnectionFactory = new NcConnectionFactory(ProfilingTool, ProgramStatus, curves);
            var ncCurves = new NumericalControlCurvesMaker().CreateNumericalControlCurves(tcpTrackParts,
                SingleDresserTechnologyData, SlaveStartPoint != null ? new Vector(0, 0, 0) : CurveTranslation,
                ncConnectionFactory);
            // Each NC curve is rebuilt from itself plus a contour curve made from its translated
            // form, pairing the NC position with the translated contour.
            for (var i = 0; i < ncCurves.Count; i++)
            {
                ncCurves[i] = PropertyCurveFactory.CreateNumericalControlCurve(ncCurves[i],
                    PropertyCurveFactory.CreateContourCurve(ncCurves[i],
                        ncCurves[i].Translate(SlaveStartPoint != null
                            ? new Vector(0, 0, 0)
                            : CurveTranslation)));
            }

            // The device start point lies at the overtravel on the origin side and below by the
            // safety position. Example: left origin, OvertravelLeft 3, SafetyPosition 10 gives
            // (-3, -10, 0); right origin with OvertravelRight 4 gives (4, -10, 0).
            var deviceStartPoint = new Point(
                SingleDresserTechnologyData.ProfileOriginOnLeftSide
                    ? -SingleDresserTechnologyData.OvertravelLeft
                    : SingleDresserTechnologyData.OvertravelRight, -SingleDresserTechnologyData.SafetyPosition, 0);
            // When a slave start point is set, it replaces the device start point for the start
            // and end moves.
            ncCurves = ncConnectionFactory.AddStartAndEndNcCurves(ncCurves, SingleDresserTechnologyData.FeedInfeed,
                SlaveStartPoint ?? deviceStartPoint);
            // Smoothing is added after the start and end moves, from the untranslated target
            // profile and the same translation choice as above.
            if (SingleDresserTechnologyData.WithSmoothing)
            {
                ncCurves = RoughingTools.AddSmoothingNcCurves(roughingCurves.TargetProfile, ncCurves, ProfilingTool,
                    SingleDresserTechnologyData.FeedSmoothing,
                    SlaveStartPoint != null ? new Vector(0, 0, 0) : CurveTranslation,
                    SingleDresserTechnologyData.ProfileOriginOnLeftSide);
            }

            // All five constructor arguments are null here. The TCP track gets indices 0 to n-1,
            // one per NC curve in order.
            return new ProgramCurveDataRoughing(null, null, null, null, null)
                {
                    NcTrack = ncCurves,
                    TcpTrack = PropertyCurveFactory.CreateTcpTrackCurves(ncCurves.ToList<IContourCurve>(),
                        ncCurves.Select((c, i) => i).ToList()),
                    CurveTranslation = CurveTranslation
                };
        }

        /// <summary>
        /// Takes the Y extrema of the curves and replaces only the minimum with the adjusted point;
        /// the maximum passes through unchanged.
        /// </summary>
        private ExtremumCollection GetAdjustedExtrema(IEnumerable<IContourCurve> profileCurves,
            IRoughingCurves roughingCurves)
        {
            var extremum = profileCurves
                .ToList<ICurve>()
                .GetExtrema(ExtremumSelectorStore.YSelector);
            return new ExtremumCollection(GetAdjustedMinimum(extremum, roughingCurves), extremum.Maximum);
        }

        /// <summary>
        /// X is the outer end of the initial profile moved inward by the overtravel, and Y is the
        /// lowest profile point. Example: left origin, first start X 5, OvertravelLeft 2, lowest Y
        /// -3 gives (7, -3, 0); right origin, last end X 50, OvertravelRight 2 gives (48, -3, 0).
        /// InitialProfile must not be empty, because First and Last throw on an empty sequence.
        /// </summary>
        private IPoint GetAdjustedMinimum(ExtremumCollection extremum, IRoughingCurves roughingCurves)
        {
            var minimum =
                SingleDresserTechnologyData.ProfileOriginOnLeftSide
                    ? new Point(roughingCurves.InitialProfile.First().StartPoint.X
                                + SingleDresserTechnologyData.OvertravelLeft, extremum.Minimum.Y, 0)
                    : new Point(roughingCurves.InitialProfile.Last().EndPoint.X
                                - SingleDresserTechnologyData.OvertravelRight, extremum.Minimum.Y, 0);
            // Only a standard initial profile with positive end allowance raises Y, so -3 with
            // allowance 0.5 becomes -2.5. On the path from the main method this branch never runs,
            // because CalculateTransformation returns early for standard profiles.
            if (roughingCurves.IsStandardInitialProfile && SingleDresserTechnologyData.EndAllowance > 0)
            {
                minimum = new Point(minimum.X, extremum.Minimum.Y + SingleDresserTechnologyData.EndAllowance, 0);
            }

            return minimum;
        }
    }
}
