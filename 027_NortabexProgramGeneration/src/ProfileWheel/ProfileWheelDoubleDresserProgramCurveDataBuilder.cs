/*
 * Builds the NC and TCP tracks for dressing a profile wheel with two dressers by running a
 * single-dresser builder twice, once with the primary tool and once with the secondary tool, and
 * joining the two results into one program. The secondary run reverses the travel direction and
 * the profile origin side, and its NC curves are tagged as slave-tool moves. For upwards dressing,
 * each run works on the profile mirrored at the X axis, with a mirrored tool and a wheel container
 * set to Downwards, and the joined result is mirrored back at the end. Starting tracks are added
 * to both runs before they are joined.
 */
namespace Nortabex.ProgramGeneration.ProfileWheel
{
    using System.Collections.Generic;
    using System.Linq;

    using Nortabex.Annotations;
    using JetBrains.Annotations;
    using Nortabex.BLACKCAMSolution.Common;
    using Nortabex.BLACKCAMSolution.Common.Programs;
    using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Tools.Profiling;
    using Nortabex.Geometry.Tools.Profiling.DataClasses;
    using Nortabex.ProgramGeneration.Common.Data;
    using Nortabex.ProgramGeneration.Data;
    using Nortabex.ProgramGeneration.Factories;
    using Nortabex.ProgramGeneration.Tools;

    /// <summary>
    /// Keeps its own typed references to the double-dresser technology data, the arcs deleter and
    /// the status, because each build creates separate single-dresser builders from them.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class ProfileWheelDoubleDresserProgramCurveDataBuilder : ProfileWheelProgramCurveDataBuilder, IProfileWheelDoubleDresserProgramCurveDataBuilder
    {
        #region Constructors and Destructors

        /// <summary>
        /// Passes null as the base class's profiling object; each per-tool builder created below
        /// gets its own ProfilingWithToolOnRightSideOfProfile instead.
        /// </summary>
        public ProfileWheelDoubleDresserProgramCurveDataBuilder([NotNull] ProfileWheelContourParallelDoubleDresserTechnologyData technologyData, [NotNull] IToolArcsDeleter toolArcsDeleter, [NotNull] IProgramStatus programStatus)
            : base(technologyData, null, toolArcsDeleter, programStatus) 
        {
            // The double-dresser typed data is needed for ToolContainer, which supplies the
            // primary and secondary tools to the two runs.
            this.TechnologyData = technologyData;
            this.ToolArcsDeleter = toolArcsDeleter;
            this.ProgramStatus = programStatus;
        }

        #endregion

        #region Public Properties

        [NotNull]
        public ProfileWheelContourParallelDoubleDresserTechnologyData TechnologyData { get; }

        #endregion

        #region Properties
        /// <summary>
        /// Handed unchanged to every per-tool builder created below.
        /// </summary>
        [NotNull]
        protected IToolArcsDeleter ToolArcsDeleter { get; }

        [NotNull]
        protected IProgramStatus ProgramStatus { get; }

        #endregion

        #region Public Methods and Operators
        /// <summary>
        /// The order of steps matters: build both runs, tag the secondary run, add starting tracks
        /// in an order that depends on the origin side, join the runs, mirror back if dressing
        /// upwards, then attach the input profile.
        /// </summary>
        [NotNull]
        public override IProgramCurveData BuildProgramCurveData([NotNull] IInputCurves profileCurves)
        {
            var randomDresserProgramCurveDataRoughing = CreatePrimaryProgramDataBuilder(profileCurves);

            var randomDresserProgramCurveDataFinishing = CreateSecondaryProgramDataBuilder(profileCurves);
            // The bitwise OR adds the SlaveTool bit to every NC curve of the secondary run and
            // keeps any type bits already set, so its moves stay recognisable after both runs
            // share one NC list.
            randomDresserProgramCurveDataFinishing.NcTrack.ForEach(x => x.NcType |= NcCurveType.SlaveTool);

            // With the profile origin on the left, the primary run is part 1 and the secondary run
            // is part 2; otherwise they swap. This order is used only for the starting tracks,
            // because the join below always puts the primary run first.
            var dresserProgramCurveDataPart1 = TechnologyData.ProfileOriginOnLeftSide ? randomDresserProgramCurveDataRoughing : randomDresserProgramCurveDataFinishing;

            var dresserProgramCurveDataPart2 = TechnologyData.ProfileOriginOnLeftSide ? randomDresserProgramCurveDataFinishing : randomDresserProgramCurveDataRoughing;

            // Its return value is not used, so it acts on the two runs themselves; it runs before
            // the join, which copies their tracks into new lists.
            StartTrackGeneratorForDifferentDresserLayouts.AddStartingTracks(dresserProgramCurveDataPart1, dresserProgramCurveDataPart2, TechnologyData);

            var result = ConnectProgramCurveData(randomDresserProgramCurveDataRoughing, randomDresserProgramCurveDataFinishing);

            // For upwards dressing both runs were computed on the X-mirrored profile, so the
            // joined tracks are mirrored back at the X axis here.
            if (TechnologyData.GrindingWheel.DressingDirection == DressingDirection.Upwards)
            {
                ProgramCurveMirrorTools.MirrorAtXAxis(result);
            }

            // Set after the mirroring, so the result carries the original input curves.
            result.Profile = profileCurves.Curves;

            return result;
        }

        /// <summary>
        /// Appends part 2 after part 1 and shifts each part 2 TCP curve's NC index so that it still
        /// points at its own NC curve in the joined list. Example: if the last TCP curve of part 1
        /// refers to NC index 4, the offset is 5, and a part 2 TCP curve that referred to NC index
        /// 2 now refers to 7. Part 1's TCP track must not be empty, or Last() throws. The TCP
        /// curves of part 2 are changed in place.
        /// </summary>
        private static IProgramCurveData ConnectProgramCurveData(ProgramCurveData programCurveDataPart1, ProgramCurveData programCurveDataPart2)
        {
            // number of NC Tracks of PartReference 1
            var offset = programCurveDataPart1.TcpTrack.Last().CorrespondingNumericalControlCurveIndex + 1;

            foreach (var tcpTrackRefitted in programCurveDataPart2.TcpTrack)
            {
                // -1 marks a TCP curve with no NC curve, so it is kept as -1 rather than shifted.
                tcpTrackRefitted.CorrespondingNumericalControlCurveIndex = tcpTrackRefitted.CorrespondingNumericalControlCurveIndex == -1 ? -1 : tcpTrackRefitted.CorrespondingNumericalControlCurveIndex + offset;
            }

            var ncTrack = new List<INumericalControlCurve>(programCurveDataPart1.NcTrack);
            ncTrack.AddRange(programCurveDataPart2.NcTrack);

            var tcpTrack = new List<ITcpTrackCurve>(programCurveDataPart1.TcpTrack);
            tcpTrack.AddRange(programCurveDataPart2.TcpTrack);

            // Only NcTrack and TcpTrack are filled here; the constructor arguments are null, and
            // BuildProgramCurveData sets Profile afterwards.
            return new ProgramCurveDataRoughing(null, null, null, null, null) { NcTrack = ncTrack, TcpTrack = tcpTrack };
        }

        /// <summary>
        /// Builds the secondary dresser's run with the secondary tool. FromLeftToRight and
        /// ProfileOriginOnLeftSide are both negated, so this dresser works the profile in the
        /// opposite direction from the primary run. The raw profile check is skipped in both
        /// branches.
        /// </summary>
        [NotNull]
        protected virtual ProgramCurveData CreateSecondaryProgramDataBuilder([NotNull] IInputCurves profileCurves)
        {
            // For downwards dressing, the input curves, the tool and the configured wheel
            // container are used as given.
            if (TechnologyData.GrindingWheel.DressingDirection == DressingDirection.Downwards)
            {
                var singleDresser = new ProfileWheelProgramCurveDataBuilder(
                                          new ProfileWheelContourParallelTechnologyData(
                                                 TechnologyData.OvertravelLeft,
                                                 TechnologyData.OvertravelRight,
                                                 TechnologyData.SafetyPosition,
                                                 TechnologyData.Feed,
                                                 !TechnologyData.FromLeftToRight,
                                                 !TechnologyData.ProfileOriginOnLeftSide,
                                                 TechnologyData.GrindingWheelWidth,
                                                 new SingleDresser(TechnologyData.ToolContainer.SecondaryTool),
                                                 TechnologyData.IsRelativeProgram,
                                                 TechnologyData.ProgramName,
                                                 TechnologyData.GrindingWheel,
                                                 OffsetTechnology.CalculatedInBlackCam,
                                                 TechnologyData.ConverterSplines),
                                          new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner()),
                                          ToolArcsDeleter,
                                          ProgramStatus);
                return singleDresser.BuildProgramCurveDataWithoutRawProfileCheck(profileCurves.Curves, false);
            }

            // For upwards dressing, the task is turned into a downwards one: the wheel container
            // is copied with its direction forced to Downwards, and the profile and tool are
            // mirrored at the X axis. BuildProgramCurveData mirrors the joined result back.
            var grindingWheelContainer = TechnologyData.GrindingWheel;
            var relativeGrindingWheelContainer = new GrindingWheelContainer(
                                                       grindingWheelContainer.GrindingWheel,
                                                       DressingDirection.Downwards,
                                                       grindingWheelContainer.GrindingWheelType);

            // Mirrors every input curve about the axis with direction (1, 0, 0); the secondary
            // tool is mirrored the same way below, so the curves and the tool stay consistent.
            var profileCurvesMirrored = new InputCurves(
                                            profileCurves.Curves.Select(x => (IContourCurve)x.Mirror(new SimpleAxis(new Vector(1, 0, 0))))
                                                .ToList());
            var singleDresserMirrored = new ProfileWheelProgramCurveDataBuilder(
                                              new ProfileWheelContourParallelTechnologyData(
                                                      TechnologyData.OvertravelLeft,
                                                      TechnologyData.OvertravelRight,
                                                      TechnologyData.SafetyPosition,
                                                      TechnologyData.Feed,
                                                      !TechnologyData.FromLeftToRight,
                                                      !TechnologyData.ProfileOriginOnLeftSide,
                                                      TechnologyData.GrindingWheelWidth,
                                                      new SingleDresser(
                                                            TechnologyData.ToolContainer.SecondaryTool.MirrorToolAtXAxis()),
                                                      TechnologyData.IsRelativeProgram,
                                                      TechnologyData.ProgramName,
                                                      relativeGrindingWheelContainer,
                                                      OffsetTechnology.CalculatedInBlackCam,
                                                      TechnologyData.ConverterSplines),
                                              new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner()),
                                              ToolArcsDeleter,
                                              ProgramStatus);
            return singleDresserMirrored.BuildProgramCurveDataWithoutRawProfileCheck(profileCurvesMirrored.Curves, false);
        }

        /// <summary>
        /// Mirrors the secondary builder, but uses the primary tool and takes FromLeftToRight and
        /// ProfileOriginOnLeftSide unchanged. Its result is always the first block in the joined
        /// program.
        /// </summary>
        [NotNull]
        protected virtual ProgramCurveData CreatePrimaryProgramDataBuilder([NotNull] IInputCurves profileCurves)
        {
            if (TechnologyData.GrindingWheel.DressingDirection == DressingDirection.Downwards)
            {
                var singleDresser = new ProfileWheelProgramCurveDataBuilder(
                                          new ProfileWheelContourParallelTechnologyData(
                                                 TechnologyData.OvertravelLeft,
                                                 TechnologyData.OvertravelRight,
                                                 TechnologyData.SafetyPosition,
                                                 TechnologyData.Feed,
                                                 TechnologyData.FromLeftToRight,
                                                 TechnologyData.ProfileOriginOnLeftSide,
                                                 TechnologyData.GrindingWheelWidth,
                                                 new SingleDresser(TechnologyData.ToolContainer.PrimaryTool),
                                                 TechnologyData.IsRelativeProgram,
                                                 TechnologyData.ProgramName,
                                                 TechnologyData.GrindingWheel,
                                                 OffsetTechnology.CalculatedInBlackCam,
                                                 TechnologyData.ConverterSplines),
                                          new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner()),
                                          ToolArcsDeleter,
                                          ProgramStatus);
                return singleDresser.BuildProgramCurveDataWithoutRawProfileCheck(profileCurves.Curves, false);
            }

            // Upwards dressing, as in the secondary run: the wheel direction is forced to
            // Downwards, and the profile and primary tool are mirrored at the X axis.
            var grindingWheelContainer = TechnologyData.GrindingWheel;
            var relativeGrindingWheelContainer = new GrindingWheelContainer(
                                                       grindingWheelContainer.GrindingWheel,
                                                       DressingDirection.Downwards,
                                                       grindingWheelContainer.GrindingWheelType);

            var profileCurvesMirrored = new InputCurves(
                                            profileCurves.Curves.Select(x => (IContourCurve)x.Mirror(new SimpleAxis(new Vector(1, 0, 0))))
                                                .ToList());
            var singleDresserMirrored = new ProfileWheelProgramCurveDataBuilder(
                                              new ProfileWheelContourParallelTechnologyData(
                                                      TechnologyData.OvertravelLeft,
                                                      TechnologyData.OvertravelRight,
                                                      TechnologyData.SafetyPosition,
                                                      TechnologyData.Feed,
                                                      TechnologyData.FromLeftToRight,
                                                      TechnologyData.ProfileOriginOnLeftSide,
                                                      TechnologyData.GrindingWheelWidth,
                                                      new SingleDresser(TechnologyData.ToolContainer.PrimaryTool.MirrorToolAtXAxis()),
                                                      TechnologyData.IsRelativeProgram,
                                                      TechnologyData.ProgramName,
                                                      relativeGrindingWheelContainer,
                                                      OffsetTechnology.CalculatedInBlackCam,
                                                      ConverterSplines),
                                              new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner()),
                                              ToolArcsDeleter,
                                              ProgramStatus);
            return singleDresserMirrored.BuildProgramCurveDataWithoutRawProfileCheck(profileCurvesMirrored.Curves, false);
        }
        #endregion
    }
}
