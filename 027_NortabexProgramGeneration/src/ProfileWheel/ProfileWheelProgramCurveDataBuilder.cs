/*
 * Turns a wheel profile into roughing program curve data. The profiling object builds the TCP
 * track from the primary tool and the curves. For upward dressing both are first mirrored at the X
 * axis, and the finished data is mirrored back. The track is wrapped in inverse program data,
 * oriented by FromLeftToRight, and given default feeds and a loop or start/end track. Its
 * NC-to-TCP index map is then inverted to link the TCP track curves to the NC curves. Profiling
 * errors and empty tracks raise ProgramGenerationException.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Factories;
using Nortabex.ProgramGeneration.Tools;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    /// <summary>
    /// Factory that generates the <see cref="InverseProgramCurveData" />
    /// </summary>
    public class ProfileWheelProgramCurveDataBuilder : ProgramCurveDataBuilder<IInputCurves>, IProfileWheelProgramCurveDataBuilder
    {
        /// <summary>
        /// The base builder receives the spline converter from the technology data; the tool arcs
        /// deleter is kept as CorrectionTools for the offset factory.
        /// </summary>
        public ProfileWheelProgramCurveDataBuilder(
            ProfileWheelContourParallelTechnologyData technologyData,
            IProfilingBase profilingBase,
            IToolArcsDeleter toolArcsDeleter,
            IProgramStatus programStatus)
            : base(technologyData.ConverterSplines)
        {
            this.TechnologyData = technologyData;
            this.ProfilingBase = profilingBase;
            this.CorrectionTools = toolArcsDeleter;
            this.ProgramStatus = programStatus;
        }

        /// <summary>
        /// The technology with the imported tools
        /// </summary>
        public ProfileWheelContourParallelTechnologyData TechnologyData { get; }

        /// <summary>
        /// Data given to tool backlash control, contains important information about the interpolation.
        /// </summary>
        public List<ICurveContactChangeData> CurveContactChangeDatas { get; private set; }

        /// <summary>
        /// The program status.
        /// </summary>
        protected IProgramStatus ProgramStatus { get; }

        private IToolArcsDeleter CorrectionTools { get; }

        private IProfilingBase ProfilingBase { get; }

        /// <summary>
        /// Generates CO and NC data
        /// </summary>
        public InverseProgramCurveData CreateProgramDataForToolOffsetByControlUnit(
            List<IContourCurve> trackCurves,
            List<IContourCurve> originalCurves)
        {
            // The factory pairs the TCP track with the original curves and uses CorrectionTools
            // while building the inverse data.
            var factory = new InverseProgramCurveDataOffsetByControlFactory(this.CorrectionTools);
            return factory.CreateInverseProgramData(this.TechnologyData, trackCurves, originalCurves);
        }

        /// <summary>
        /// Builds the program curve data.
        /// </summary>
        /// <param name="profileCurves">The profile curves.</param>
        /// <returns>ProgramCurveData</returns>
        public override IProgramCurveData BuildProgramCurveData(IInputCurves profileCurves)
        {
            // addLoop keeps its default of true, so a wheel profile loop is added rather than a
            // plain start and end track.
            return this.BuildProgramCurveDataWithoutRawProfileCheck(profileCurves.Curves);
        }

        /// <summary>
        /// Builds the program curve data without raw profile check.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="addLoop">if set to <c>true</c> [add loop].</param>
        /// <returns>ProgramCurveData</returns>
        /// <exception cref="ProgramGenerationException"></exception>
        public ProgramCurveData BuildProgramCurveDataWithoutRawProfileCheck(
            List<IContourCurve> curves,
            bool addLoop = true)
        {
            var programCurveData = new ProgramCurveData();
            // ProfilingBase.Error is read only after this call, so it reports the outcome of the
            // track creation.
            var trackCurves = this.CreateTrackCurves(curves);

            if (this.ProfilingBase.Error != ProfilingError.NoError)
            {
                throw new ProgramGenerationException(ProgramGenerationTools.ConvertProfilingError(this.ProfilingBase.Error));
            }

            // Only the concrete ProfilingBase exposes contact change data; other implementations
            // leave CurveContactChangeDatas as it was.
            if (this.ProfilingBase is ProfilingBase assigneableProfiling)
            {
                this.CurveContactChangeDatas = assigneableProfiling.CurveContactChangeDatas;
            }

            if (trackCurves.Count == 0)
            {
                throw new ProgramGenerationException(ProgramGenerationError.NoElements);
            }

            var inverseProgramCurveData = this.CreateInverseProgramCurveData(curves, trackCurves);

            // With no NC curves, the empty data created above is returned, without Profile set.
            if (inverseProgramCurveData.NumericalControlCurves.Count == 0)
            {
                return programCurveData;
            }

            if (!this.TechnologyData.FromLeftToRight)
            {
                inverseProgramCurveData.ChangeDirection();
            }

            // Feeds are filled before the start/end track is added, so curves added by
            // AddStartEndTrack are not touched by InsertFeed.
            this.InsertFeed(inverseProgramCurveData);
            this.AddStartEndTrack(addLoop, inverseProgramCurveData, curves);

            // With control offset, special start and end points are cleared on every NC curve,
            // including those added by the loop or track.
            if (this.TechnologyData.OffsetTechnology == OffsetTechnology.Control)
            {
                inverseProgramCurveData.NumericalControlCurves.ForEach(x =>
                {
                    x.SpecialStartPoint = null;
                    x.SpecialEndPoint = null;
                });
            }

            // The NC-to-TCP index map is inverted to the length of the TCP track, so the TCP track
            // curves can be linked back to NC curves.
            var indexInvert = InvertIndex(inverseProgramCurveData);

            programCurveData = new ProgramCurveDataRoughing
            {
                NcTrack = inverseProgramCurveData.NumericalControlCurves,
                TcpTrack = PropertyCurveFactory.CreateTcpTrackCurves(
                    inverseProgramCurveData.TcpTrack,
                    indexInvert.ToList())
            };

            ProgramGenerationTools.CorrectTrackFeedAndBAnglesProfileWheel(programCurveData);

            // For upward dressing, the result is mirrored at the X axis, matching the mirroring
            // applied before profiling in CreateTrackCurves.
            if (this.TechnologyData.GrindingWheel.DressingDirection == DressingDirection.Upwards)
            {
                ProgramCurveMirrorTools.MirrorAtXAxis(programCurveData);
            }

            // Profile stores the curves as passed in, not the mirrored copy.
            programCurveData.Profile = curves;

            return programCurveData;
        }

        /// <summary>
        /// Orientates the technology data.
        /// </summary>
        /// <returns>ProfileWheelTechnologyData</returns>
        public ProfileWheelContourParallelTechnologyData OrientateTechnologyData()
        {
            // For upward dressing, this returns a new technology object with the primary tool
            // mirrored at the X axis in a SingleDresser and all other values copied. Otherwise it
            // returns the same instance.
            if (this.TechnologyData.GrindingWheel.DressingDirection == DressingDirection.Upwards)
            {
                var toolContainer = new SingleDresser(this.TechnologyData.ToolContainer.PrimaryTool.MirrorToolAtXAxis());
                return new ProfileWheelContourParallelTechnologyData(
                    this.TechnologyData.OvertravelLeft,
                    this.TechnologyData.OvertravelRight,
                    this.TechnologyData.SafetyPosition,
                    this.TechnologyData.Feed,
                    this.TechnologyData.FromLeftToRight,
                    this.TechnologyData.ProfileOriginOnLeftSide,
                    this.TechnologyData.GrindingWheelWidth,
                    toolContainer,
                    this.TechnologyData.IsRelativeProgram,
                    this.TechnologyData.ProgramName,
                    this.TechnologyData.GrindingWheel,
                    this.TechnologyData.OffsetTechnology,
                    this.TechnologyData.ConverterSplines);
            }
            else
            {
                return this.TechnologyData;
            }
        }

        private InverseProgramCurveData CreateInverseProgramCurveData(List<IContourCurve> curves, List<IContourCurve> trackCurves)
        {
            var invCurves = curves;
            if (this.TechnologyData.GrindingWheel.DressingDirection == DressingDirection.Upwards)
            {
                // The original curves are mirrored here the same way as in CreateTrackCurves, so
                // they match the mirrored track.
                invCurves =
                    curves.Select(
                        x => (IContourCurve)x.Mirror(new SimpleAxis(new Vector(1, 0, 0)))).ToList();
            }

            // Control offset always uses the plain track, whatever the tool radius.
            if (this.TechnologyData.OffsetTechnology == OffsetTechnology.Control)
            {
                return new InverseProgramCurveData(trackCurves);
            }

            // A tool radius of 1e-6 or less counts as zero, so no correction factory is used.
            if (this.TechnologyData.ToolContainer.PrimaryTool.Radius > 1e-6)
            {
                return this.CreateProgramDataForToolOffsetByControlUnit(trackCurves, invCurves);
            }

            return new InverseProgramCurveData(trackCurves);
        }

        private List<IContourCurve> CreateTrackCurves(List<IContourCurve> curves)
        {
            // Downward dressing profiles the curves as given. Any other direction mirrors both the
            // tool and the curves at the X axis first.
            if (this.TechnologyData.GrindingWheel.DressingDirection == DressingDirection.Downwards)
            {
                return this.ProfilingBase.CreateTcpTrack(
                    this.TechnologyData.ToolContainer.PrimaryTool,
                    curves);
            }
            else
            {
                var mirroredTool = this.TechnologyData.ToolContainer.PrimaryTool.MirrorToolAtXAxis();
                curves = curves.Select(x => (IContourCurve)x.Mirror(new SimpleAxis(new Vector(1, 0, 0)))).ToList();
                return this.ProfilingBase.CreateTcpTrack(mirroredTool, curves);
            }
        }

        private static List<int> InvertIndex(InverseProgramCurveData inverseProgramCurveData)
        {
            return CorrespondingIndexTools.Invert(
                inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex,
                inverseProgramCurveData.TcpTrack.Count);
        }

        private void InsertFeed(InverseProgramCurveData inverseProgramCurveData)
        {
            foreach (var ncCurve in inverseProgramCurveData.NumericalControlCurves)
            {
                // A feed of -1 means no feed is set yet. Such a curve gets the technology feed and
                // the StandardFeed flag, while a curve with feed 200 stays unchanged.
                if (ncCurve.Feed != -1)
                {
                    continue;
                }

                ncCurve.Feed = this.TechnologyData.Feed;
                ncCurve.NcType = ncCurve.NcType | NcCurveType.StandardFeed;
            }
        }

        private void AddStartEndTrack(
            bool addLoop,
            InverseProgramCurveData inverseProgramCurveData,
            List<IContourCurve> originalCurves)
        {
            // Both branches receive OrientateTechnologyData, so upward dressing uses the mirrored
            // tool, consistent with the mirrored curves.
            if (addLoop)
            {
                Loop.LoopFactory.AddWheelProfileLoop(inverseProgramCurveData, originalCurves, this.OrientateTechnologyData(), this.ProgramStatus);
                return;
            }

            Loop.LoopFactory.AddStartAndEndTrackWithRadiusCorrection(inverseProgramCurveData, originalCurves, this.OrientateTechnologyData(), this.ProgramStatus);
        }
    }
}
