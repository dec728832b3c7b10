/*
 * Builds roughing program curves for a profile wheel dressed by two dressers. It runs a
 * single-dresser builder once with the primary tool (master) and once with the secondary tool
 * (slave), then joins both results into one NC track and one TCP track. When the wheel is not
 * dressed downwards, the input curves and both tools are mirrored at the X axis first, and an
 * upwards result is mirrored back at the end. The master pass must run before the slave pass,
 * because it sets the inherited CurveTranslation that shifts the slave curves. If the master pass
 * throws, the secondary tool roughs the whole profile alone; if the slave pass throws or gets no
 * initial profile, the master result is returned alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Factories;
using Nortabex.ProgramGeneration.Tools;

namespace Nortabex.ProgramGeneration.Roughing
{
    public class ProfileWheelRoughingDoubleDresserProgramCurveDataBuilder : ProfileWheelRoughingProgramCurveDataBuilder
    {   
        /// <summary>
        /// The hard cast means technologyData must be a
        /// ProfileWheelRoughingDoubleDresserTechnologyData, or construction throws
        /// InvalidCastException. The injected strategies and factories are passed on unchanged to
        /// both single-dresser builders.
        /// </summary>
        public ProfileWheelRoughingDoubleDresserProgramCurveDataBuilder(
            ProfileWheelRoughingTechnologyData technologyData,
            IConverterSplines converterSplines, 
            IPrecedenceStrategy precedenceStrategy,
            RoughingFactory roughingFactory,
            IKeyDependentRoughingStrategy keyDependentRoughingStrategy,
            IClosedBorderCreator closedBorderCreator,
            IProgramStatus programStatus) : base (converterSplines)
        {
            this.InitialTechnologyData = (ProfileWheelRoughingDoubleDresserTechnologyData)technologyData;
            this.PrecedenceStrategy = precedenceStrategy;
            this.RoughingFactory = roughingFactory;
            this.KeyDependentRoughingStrategy = keyDependentRoughingStrategy;
            this.ClosedBorderCreator = closedBorderCreator;
            this.ProgramStatus = programStatus;
        }

        public IKeyDependentRoughingStrategy KeyDependentRoughingStrategy {get; }
        public IClosedBorderCreator ClosedBorderCreator { get; }
        public IProgramStatus ProgramStatus { get; }
        /// <summary>
        /// Kept as given. ProfileWheelRoughingDoubleDresserTechnologyData() derives the mirrored
        /// variant from it on each call instead of changing it.
        /// </summary>
        private ProfileWheelRoughingDoubleDresserTechnologyData InitialTechnologyData { get; }
        private IPrecedenceStrategy PrecedenceStrategy { get; }
        private RoughingFactory RoughingFactory { get; }

        /// <summary>
        /// Mirroring is undone only for Upwards. CreateCurves, however, mirrors the input for every
        /// direction other than Downwards.
        /// </summary>
        public override IProgramCurveData BuildProgramCurveData(IRoughingCurves curves)
        {
            var curvesSlave = CreateCurves(curves);
            var programCurveData = BuildProgramCurveDataPrivate(curvesSlave);
            
            if (this.InitialTechnologyData.GrindingWheel.DressingDirection == DressingDirection.Upwards)
            {
                ProgramCurveMirrorTools.MirrorAtXAxis(programCurveData);
            }

            // These are the caller's own curves, not the mirrored copy made by CreateCurves, so
            // the stored profile matches the input.
            programCurveData.Profile = curves.TargetProfile;
            programCurveData.RoughingCurves = curves;

            return programCurveData;
        }        

        /// <summary>
        /// Extends the target profile by one horizontal lead-in line, one lead-out line, or both,
        /// each selected by its own flag. Each new line copies Feed and BAngle from the curve it
        /// joins.
        /// </summary>
        public static void ReapplyCurvePreparing(IRoughingCurves roughingCurves, ProfileWheelRoughingTechnologyData data)
        {
            if (roughingCurves.TypeOfModifiedStartEnd.HasFlag(TypeOfModifiedStartEnd.ModifiedStartDefault))
            {
                var first = roughingCurves.TargetProfile.First();
                // For example, a start point of (10, 2) with OvertravelLeft 5 inserts a line from
                // (5, 2) to (10, 2) at the front.
                roughingCurves.TargetProfile.Insert(0, new ContourLine(first.Feed, first.BAngle, new Line(new Point(first.StartPoint.X - data.OvertravelLeft, first.StartPoint.Y), first.StartPoint)));
            }

            if (roughingCurves.TypeOfModifiedStartEnd.HasFlag(TypeOfModifiedStartEnd.ModifiedEndDefault))
            {
                var last = roughingCurves.TargetProfile.Last();
                // For example, an end point of (40, 2) with OvertravelRight 4 appends a line from
                // (40, 2) to (44, 2).
                roughingCurves.TargetProfile.Add(new ContourLine(last.Feed, last.BAngle, new Line(new Point(last.EndPoint), new Point(last.EndPoint.X + data.OvertravelRight, last.EndPoint.Y))));
            }
        }

        /// <summary>
        /// Returns the stored data unchanged for downward dressing. Otherwise it returns a new copy
        /// whose primary and secondary tools are mirrored at the X axis, matching the curves
        /// mirrored by CreateCurves.
        /// </summary>
        private ProfileWheelRoughingDoubleDresserTechnologyData ProfileWheelRoughingDoubleDresserTechnologyData()
        {
            if (InitialTechnologyData.GrindingWheel.DressingDirection == DressingDirection.Downwards)
            {
                return InitialTechnologyData;
            }
            
            // Only the two tools are mirrored. The offsets and the dresser layout position are
            // copied unchanged.
            var primaryTool = InitialTechnologyData.ToolContainer.PrimaryTool.MirrorToolAtXAxis();
            var secondaryTool = InitialTechnologyData.ToolContainer.SecondaryTool.MirrorToolAtXAxis();
            
            // The X and Y radius-center offsets are passed in their own slots.
            var dd = new DoubleDresser(
                this.InitialTechnologyData.ToolContainer.OffsetX,
                this.InitialTechnologyData.ToolContainer.OffsetY,
                this.InitialTechnologyData.ToolContainer.OffsetXRadiusCenter,
                this.InitialTechnologyData.ToolContainer.OffsetYRadiusCenter,
                this.InitialTechnologyData.ToolContainer.DresserLayoutPosition,
                primaryTool,
                secondaryTool);

            return new ProfileWheelRoughingDoubleDresserTechnologyData(
                this.InitialTechnologyData.EndAllowance,
                this.InitialTechnologyData.InfeedAmount,
                this.InitialTechnologyData.Feed,
                this.InitialTechnologyData.FeedInfeed,
                this.InitialTechnologyData.SafetyPosition,
                this.InitialTechnologyData.WithSmoothing,
                this.InitialTechnologyData.OvertravelLeft,
                this.InitialTechnologyData.OvertravelRight,
                this.InitialTechnologyData.ProfileOriginOnLeftSide,
                dd,
                this.InitialTechnologyData.FeedSmoothing,
                this.InitialTechnologyData.ProgramName,
                this.InitialTechnologyData.GrindingWheel,
                this.InitialTechnologyData.DressingDirection);
        }

        /// <summary>
        /// Returns the same object for downward dressing and a mirrored copy otherwise. The cast
        /// throws if the input does not implement IRoughingCurves.
        /// </summary>
        private IRoughingCurves CreateCurves(IInputCurves curves)
        {
            if (this.InitialTechnologyData.GrindingWheel.DressingDirection == DressingDirection.Downwards)
            {
                return (IRoughingCurves)curves;
            }
            else
            {
                return ((IRoughingCurves)curves).MirrorRoughingCurves();
            }
        }

        private ProgramCurveDataRoughing BuildProgramCurveDataPrivate(IRoughingCurves curves)
        {
            // Built once here and passed to every later step, so master, slave and start point all
            // use the same tool orientation.
            var technologyData = this.ProfileWheelRoughingDoubleDresserTechnologyData();

            // This call changes curves in place. It must therefore run before the master pass,
            // which rough-cuts the modified curves.
            var secondaryDresserCurves = this.InitializeRoughingAndSecondaryDresserCurves(curves, technologyData);
            List<ICurve> initialProfileForSlave;
            ProgramCurveDataRoughing programCurveDataMaster;

            try
            {
                programCurveDataMaster = this.BuildProgramCurveDataMaster(curves, technologyData);
            }
            catch (Exception)
            {
                // The fallback uses the raw profiles, so the parallel-contour changes made above
                // do not affect the slave-only program.
                var roughingCurvesMaster = new RoughingCurves(
                       curves.RawInitialProfile,
                       curves.RawTargetProfile);
                var ret = CreateProfileWheelRoughingSingleDresserProgramCurveDataBuilderSlave(technologyData).BuildProgramCurveData(roughingCurvesMaster);
                // Every NC curve is marked as a slave-tool move, because the secondary tool cuts
                // the whole profile here.
                ret.NcTrack.ForEach(x => x.NcType |= NcCurveType.SlaveTool);
                return (ProgramCurveDataRoughing)ret;
            }

            // Derives what is left for the secondary dresser after the primary tool's pass, using
            // the primary tool's shape.
            initialProfileForSlave = InitialProfileForSecondaryDresserProvider.CreateInitialProfileForSlave(secondaryDresserCurves, technologyData.ToolContainer.PrimaryTool);

            // An empty list means the primary tool leaves nothing for the secondary one, so no
            // slave part or transition is added.
            if (initialProfileForSlave.Count < 1)
            {
                return programCurveDataMaster;
            }

            try
            {
                var (startPointSlave, programCurveDataSlave) = this.BuildProgramCurveDataSlave(
                                initialProfileForSlave,
                                secondaryDresserCurves,
                                technologyData);

                // This changes both master and slave data in place before they are joined. If a
                // later step throws, the catch below returns the master object after those
                // changes.
                this.AddStartTransition(programCurveDataMaster,
                                        programCurveDataSlave,
                                        startPointSlave,
                                        technologyData);

                return this.ConnectProgramCurveData(
                                programCurveDataMaster,
                                programCurveDataSlave);
            }
            catch (Exception)
            {
                return programCurveDataMaster;
            }
        }

        /// <summary>
        /// Besides returning the master program, this stores the master builder's translation in
        /// the inherited CurveTranslation, which BuildProgramCurveDataSlave relies on.
        /// </summary>
        private ProgramCurveDataRoughing BuildProgramCurveDataMaster(IRoughingCurves localRoughingCurves, ProfileWheelRoughingDoubleDresserTechnologyData technologyData)
        {
            var profileWheelRoughingSingleDresserProgramCurveDataBuilder = this.CreateProfileWheelRoughingSingleDresserProgramCurveDataBuilderMaster(technologyData);

            var programCurve = profileWheelRoughingSingleDresserProgramCurveDataBuilder.BuildProgramCurveDataMainMethod(localRoughingCurves);

            CurveTranslation = profileWheelRoughingSingleDresserProgramCurveDataBuilder.CurveTranslation;
            programCurve.Profile = localRoughingCurves.TargetProfile;
            programCurve.CurveTranslation = this.CurveTranslation;
            
            return programCurve;
        }

        /// <summary>
        /// Both profiles are shifted by the master's CurveTranslation, so the slave program shares
        /// the master's coordinate frame.
        /// </summary>
        private (IPoint startPointSlave, ProgramCurveDataRoughing programCurveDataSlave) BuildProgramCurveDataSlave(List<ICurve> newInitialProfile, SecondaryDresserCurves secondaryDresserCurves, ProfileWheelRoughingDoubleDresserTechnologyData technologyData)
        {
            // OfType silently drops any translated curve that is not an IContourCurve.
            var initialProfileSlave = newInitialProfile.Select(x => x.Translate(this.CurveTranslation)).OfType<IContourCurve>().ToList();
            var targetProfileSlave = secondaryDresserCurves.PreparedTargetCurves.Select(x => x.Translate(this.CurveTranslation)).OfType<IContourCurve>().ToList();
            var roughingCurvesSlave = new RoughingCurves(initialProfileSlave, targetProfileSlave);
            var wheelRoughingSingleDresserProgramCurveDataBuilder = this.CreateProfileWheelRoughingSingleDresserProgramCurveDataBuilderSlave(technologyData);
            // The start point is computed from the untranslated prepared curves, not from the
            // shifted ones above.
            var startPointSlave = this.CreateStartPoints(secondaryDresserCurves.PreparedTargetCurves, technologyData);

            var programCurveDataSlave = wheelRoughingSingleDresserProgramCurveDataBuilder.BuildProgramCurveDataSecondaryDresser(
                startPointSlave,
                roughingCurvesSlave);

            return (startPointSlave, programCurveDataSlave);
        }

        /// <summary>
        /// The SecondaryDresserCurves object is created from the profiles before the primary-tool
        /// modification. It is then updated from the same object after that modification.
        /// </summary>
        private SecondaryDresserCurves InitializeRoughingAndSecondaryDresserCurves(IRoughingCurves roughingCurves, ProfileWheelRoughingDoubleDresserTechnologyData technologyData)
        {
            var secondaryDresserCurves = new SecondaryDresserCurves(
                roughingCurves.InitialProfile,
                roughingCurves.TargetProfile);
            
            // The final false argument is passed straight to ModifyRoughingCurves; its meaning is
            // defined there.
            new RoughingParallelContourModifier().ModifyRoughingCurves(
                roughingCurves                            
                , technologyData.ToolContainer.PrimaryTool, false);

            secondaryDresserCurves.UpdateWithModifiedCurves(roughingCurves);

            return secondaryDresserCurves;
        }

        /// <summary>
        /// Joins part 1 and part 2 in that order. The TCP-to-NC indices of part 2 are shifted so
        /// they point into the combined NC list.
        /// </summary>
        private ProgramCurveDataRoughing ConnectProgramCurveData(ProgramCurveDataRoughing programCurveDataPart1, ProgramCurveDataRoughing programCurveDataPart2)
        {
            // The master's TCP track must not be empty, or Last throws. That exception is caught
            // by the caller, which then returns the master alone.
            var countMaster = programCurveDataPart1.TcpTrack.Last().CorrespondingNumericalControlCurveIndex + 1;

            foreach (var tcp in programCurveDataPart2.TcpTrack)
            {
                // For example, if the last master TCP refers to NC index 11, the offset is 12.
                // Slave indices 0 and 5 then become 12 and 17, while -1 (no NC curve) stays -1.
                tcp.CorrespondingNumericalControlCurveIndex = tcp.CorrespondingNumericalControlCurveIndex == -1 ? -1 : tcp.CorrespondingNumericalControlCurveIndex + countMaster;
            }

            var ncsAllTracks = new List<INumericalControlCurve>(programCurveDataPart1.NcTrack);
            ncsAllTracks.AddRange(programCurveDataPart2.NcTrack);
            var tcpsAllTracks = new List<ITcpTrackCurve>(programCurveDataPart1.TcpTrack);
            tcpsAllTracks.AddRange(programCurveDataPart2.TcpTrack);            

            // The constructor gets null for the fields it does not need. The initializer then sets
            // the combined tracks explicitly.
            return new ProgramCurveDataRoughing(null, tcpsAllTracks, ncsAllTracks, null, null)
            {
                NcTrack = ncsAllTracks,
                TcpTrack = tcpsAllTracks,
                Profile = programCurveDataPart1.Profile,
                CurveTranslation = programCurveDataPart1.CurveTranslation
            };
        }

        /// <summary>
        /// The transition must be added before the slave NC curves are flagged, so the new
        /// transition line is flagged too. The order of the two parts depends on which side the
        /// profile origin is on.
        /// </summary>
        private void AddStartTransition(
            ProgramCurveData programCurveDataMaster,
            ProgramCurveData programCurveDataSlave,
            IPoint startPointSlave,
            ProfileWheelRoughingDoubleDresserTechnologyData technologyData)
        {
            this.AddTransitionOutSlaveToStartSlaveToChangeSlave(programCurveDataSlave, startPointSlave);

            programCurveDataSlave.NcTrack.ForEach(x => x.NcType = x.NcType | NcCurveType.SlaveTool);

            // With the origin on the left, the master part starts the program and the slave
            // follows; otherwise the slave starts.
            var startProgramCurveData = technologyData.ProfileOriginOnLeftSide ? programCurveDataMaster : programCurveDataSlave;
            var secondProgramCurveData = technologyData.ProfileOriginOnLeftSide ? programCurveDataSlave : programCurveDataMaster;

            StartTrackGeneratorForDifferentDresserLayouts.AddStartingTracks(startProgramCurveData, secondProgramCurveData, technologyData);
        }

        /// <summary>
        /// The master builder gets the primary tool as a single dresser. All other settings are
        /// copied unchanged.
        /// </summary>
        private ProfileWheelRoughingSingleDresserProgramCurveDataBuilder CreateProfileWheelRoughingSingleDresserProgramCurveDataBuilderMaster(ProfileWheelRoughingDoubleDresserTechnologyData technologyData)
        {
            var singleDresser = new SingleDresser(technologyData.ToolContainer.PrimaryTool);
                
            var technologyDataMaster = new ProfileWheelRoughingTechnologyData(
                technologyData.EndAllowance,
                technologyData.InfeedAmount,
                technologyData.Feed,
                technologyData.FeedInfeed,
                technologyData.SafetyPosition,
                technologyData.WithSmoothing,
                technologyData.OvertravelLeft,
                technologyData.OvertravelRight,
                technologyData.ProfileOriginOnLeftSide,
                singleDresser,
                technologyData.FeedSmoothing,
                technologyData.ProgramName,
                technologyData.GrindingWheel,
                technologyData.DressingDirection);

            return new ProfileWheelRoughingSingleDresserProgramCurveDataBuilder(
                technologyDataMaster,
                singleDresser.PrimaryTool,
                this.ConverterSplines,
                this.PrecedenceStrategy,
                this.RoughingFactory,
                this.KeyDependentRoughingStrategy,
                this.ClosedBorderCreator,
                this.ProgramStatus);
        }

        private ProfileWheelRoughingSingleDresserProgramCurveDataBuilder CreateProfileWheelRoughingSingleDresserProgramCurveDataBuilderSlave(ProfileWheelRoughingDoubleDresserTechnologyData technologyData)
        {
            var singleDresser = new SingleDresser(technologyData.ToolContainer.SecondaryTool);
                
            // Same as the master data except for the tool and the inverted
            // ProfileOriginOnLeftSide, so the slave pass works from the opposite side of the
            // profile.
            var technologyDataSlave = new ProfileWheelRoughingTechnologyData(
                technologyData.EndAllowance,
                technologyData.InfeedAmount,
                technologyData.Feed,
                technologyData.FeedInfeed,
                technologyData.SafetyPosition,
                technologyData.WithSmoothing,
                technologyData.OvertravelLeft,
                technologyData.OvertravelRight,
                !technologyData.ProfileOriginOnLeftSide,
                singleDresser,
                technologyData.FeedSmoothing,
                technologyData.ProgramName,
                technologyData.GrindingWheel,
                technologyData.DressingDirection);

            return new ProfileWheelRoughingSingleDresserProgramCurveDataBuilder(
                technologyDataSlave,
                singleDresser.PrimaryTool,
                this.ConverterSplines,
                this.PrecedenceStrategy,
                this.RoughingFactory,
                this.KeyDependentRoughingStrategy,
                this.ClosedBorderCreator,
                this.ProgramStatus);
        }

        /// <summary>
        /// Computes an approach point beyond each end of the target, at height -SafetyPosition, and
        /// returns the one for the slave.
        /// </summary>
        private IPoint CreateStartPoints(List<IContourCurve> targetCurves, ProfileWheelRoughingDoubleDresserTechnologyData technologyData)
        {
            // For example, with the first start X at 0, OvertravelLeft 3 and SafetyPosition 20,
            // the master point is (-3, -20).
            var startPointMaster = new Point(targetCurves.First().StartPoint.X - technologyData.OvertravelLeft, -technologyData.SafetyPosition);
            var startPointSlave =
                new Point(targetCurves.Last().EndPoint.X + technologyData.OvertravelRight, -technologyData.SafetyPosition);

            // With the last end X at 40 and OvertravelRight 4, a left-side origin returns (44,
            // -20). Otherwise the result is (-3, -20) from the example above.
            return technologyData.ProfileOriginOnLeftSide
                       ? startPointSlave
                       : startPointMaster;
        }

        /// <summary>
        /// Replaces the final move of each slave track with a feed line to startPointSlave. Each
        /// track needs at least two entries, since Last is read again after one entry is removed.
        /// </summary>
        private void AddTransitionOutSlaveToStartSlaveToChangeSlave(ProgramCurveData programCurveDataSlave, IPoint startPointSlave)
        {
            // NC
            programCurveDataSlave.NcTrack.Remove(programCurveDataSlave.NcTrack.Last());
            // The transition starts where the remaining last NC curve ends, so the path stays
            // continuous.
            var feedTransitionLine = new Line(programCurveDataSlave.NcTrack.Last().EndPoint, startPointSlave);
            // The index -1 marks this NC line as having no source curve, which
            // ConnectProgramCurveData leaves unshifted.
            var feedTransitionNcLine = new NumericalControlLine(-1, NcCurveType.StandardFeed | NcCurveType.SlaveTool, -1, double.NaN, feedTransitionLine);
            programCurveDataSlave.NcTrack.Add(feedTransitionNcLine);

            // Tcp
            programCurveDataSlave.TcpTrack.Remove(programCurveDataSlave.TcpTrack.Last());
            var feedTransitionTcpLine = new Line(programCurveDataSlave.TcpTrack.Last().EndPoint, startPointSlave);
            // Count is read before Add, so the new TCP line's index equals its own position in the
            // track.
            var feedTransitionTcpLineCurve = new TcpTrackLine(programCurveDataSlave.TcpTrack.Count, 2000, double.NaN, feedTransitionTcpLine); 
            programCurveDataSlave.TcpTrack.Add(feedTransitionTcpLineCurve);
        }
    }
}
