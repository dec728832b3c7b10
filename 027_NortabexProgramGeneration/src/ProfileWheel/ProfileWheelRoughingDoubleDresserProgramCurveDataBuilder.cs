/*
 * Builds a roughing program for two dressers by running the single-dresser roughing builder twice
 * and joining the results. The first run uses the master tool on the target profile. The second
 * run uses the slave tool on a profile derived from it, with the origin side inverted. The slave
 * tracks are shifted into the master's frame, and linear moves are added at the change position
 * before the two programs are concatenated. The NC track and the TCP track are edited side by
 * side. Each TCP curve holds the index of its NC curve, so every insertion shifts those indices.
 */
using Nortabex.ProgramGeneration.Common.Exceptions;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;
using Nortabex.ProgramGeneration.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.ProgramGeneration.Roughing;
using Nortabex.ProgramGeneration.TechnologyData;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public class ProfileWheelRoughingDoubleDresserProgramCurveDataBuilder : ProgramCurveDataBuilder, IProfileWheelRoughingProgramCurveDataBuilder
    {
        public ProfileWheelRoughingDoubleDresserProgramCurveDataBuilder(IRoughingCurves roughingCurves,
            ProfileWheelRoughingDoubleDresserTechnologyData technologyData, IConverterSplines converterSplines)
            : base(converterSplines)
        {
            RoughingCurves = roughingCurves;
            TechnologyData = technologyData;
            // Stays zero until a build completes the master run; after that it holds the master
            // builder's translation.
            CurveTranslation = new Vector(0, 0, 0);
        }

        public IRoughingCurves RoughingCurves { get; }
        public ProfileWheelRoughingDoubleDresserTechnologyData TechnologyData { get; }

        public IVector CurveTranslation
        {
            get;
            private set;
        }

        public ProgramGenerationError InitialProfileError { get; }
        public ProgramGenerationError TargetProfileError { get; }

        /// <summary>
        /// Offset added to the Y coordinate of a start or end point to reach the change position;
        /// with a point at Y = -2 the change position is at Y = -12.
        /// </summary>
        private double ChangeXTravel => -10;

        private double SafetyDistance { get; set; }

        /// <summary>
        /// Errors go to Error together with a ProgramCurveData built from three nulls, except for a
        /// slave collision, which falls back to the master program alone.
        /// </summary>
        public override ProgramCurveData BuildProgramCurveData()
        {
            // Both the slave profile and the slave start and end points are derived from the
            // target profile curves.
            var initialProfile = RoughingCurves.TargetProfile.ToList();
            SafetyDistance = TechnologyData.SafetyDistance;
            // The master run copies every setting unchanged, including the origin side.
            var technologyForMaster = new ProfileWheelRoughingTechnologyData(TechnologyData.EndAllowance, TechnologyData.InfeedAmount, TechnologyData.Feed,
                TechnologyData.FeedInfeed, TechnologyData.SafetyDistance, TechnologyData.WithSmoothing,
                TechnologyData.OvertravelLeft, TechnologyData.OvertravelRight, TechnologyData.ProfileOriginOnLeftSide);

            var builderMaster =
                new ProfileWheelRoughingProgramCurveDataBuilder(RoughingCurves, technologyForMaster, TechnologyData.ProfilingToolMaster, ConverterSplines);
            var programCurveDataMaster = builderMaster.BuildProgramCurveData();
            if (builderMaster.Error != ProgramGenerationError.NoError)
            {
                Error = builderMaster.Error;
                return new ProgramCurveData(null, null, null);
            }

            // The slave tracks are later moved by this vector so that both passes share the
            // master's coordinate frame.
            CurveTranslation = builderMaster.CurveTranslation;

            var slaveProfileCurves =
                ProgramGenerationTools.CreateInitialProfileForSlave(initialProfile.OfType<ICurve>().ToList(),
                    TechnologyData.ProfilingToolMaster);
            // An empty derived slave profile is reported as UnknownError, because the slave pass
            // cannot be built from it.
            if (slaveProfileCurves.Count < 1)
            {
                Error = ProgramGenerationError.UnknownError;
                return new ProgramCurveData(null, null, null);
            }

            var roughingCurvesSlave = new Roughing.RoughingCurves(RoughingCurves.GrindingWheel, initialProfile, slaveProfileCurves.OfType<IContourCurve>().ToList());

            // Same settings as the master run, but with ProfileOriginOnLeftSide inverted.
            var technologyForSlave = new ProfileWheelRoughingTechnologyData(TechnologyData.EndAllowance, TechnologyData.InfeedAmount, TechnologyData.Feed,
                TechnologyData.FeedInfeed, TechnologyData.SafetyDistance, TechnologyData.WithSmoothing,
                TechnologyData.OvertravelLeft, TechnologyData.OvertravelRight, !TechnologyData.ProfileOriginOnLeftSide);
            var builderSlave =
                new ProfileWheelRoughingProgramCurveDataBuilder(roughingCurvesSlave, technologyForSlave,
                    TechnologyData.ProfilingToolSlave, ConverterSplines);

            // For a profile from X = 0 to X = 50, with overtravels of 5 and a safety distance of
            // 2, this gives (-5, -2) here and (55, -2) below.
            var startPointSlave = 
                new Point(initialProfile.First().StartPoint.X - TechnologyData.OvertravelLeft, -SafetyDistance, 0);
            var endPointSlave =
                new Point(initialProfile.Last().EndPoint.X + TechnologyData.OvertravelRight, - SafetyDistance, 0);
            // With the origin on the left, startPoint is the left point and endPoint the right
            // one; otherwise the two are swapped.
            Point startPoint = TechnologyData.ProfileOriginOnLeftSide ? startPointSlave : endPointSlave;
            Point endPoint = TechnologyData.ProfileOriginOnLeftSide ? endPointSlave : startPointSlave;
            var programCurveDataSlave = builderSlave.BuildProgramCurveData(endPoint);
            // On a slave collision the master-only program is returned, ProfileCurves comes from
            // the master, and Error stays as it was.
            if (builderSlave.Error == ProgramGenerationError.CollisionDetected)
            {
                ProfileCurves = builderMaster.ProfileCurves;
                return programCurveDataMaster;
            }
            if (builderSlave.Error != ProgramGenerationError.NoError)
            {
                Error = builderSlave.Error;
                return new ProgramCurveData(null, null, null);
            }

            var translatedNcTrack =
                programCurveDataSlave.NcTrack.Select(x => x.Translate(CurveTranslation)).OfType<INumericalControlCurve>().ToList();
            var translatedTcpTrack =
                programCurveDataSlave.TcpTrack.Select(x => x.Translate(CurveTranslation)).OfType<ITcpTrackCurve>().ToList();
            programCurveDataSlave.NcTrack = translatedNcTrack;
            programCurveDataSlave.TcpTrack = translatedTcpTrack;
            // The dive-in split runs before any curve is inserted at index 0 of the slave tracks.
            AddIncreasedDiveInSpeed(programCurveDataSlave);
            AddTransitionEndMasterToChangeMaster(programCurveDataMaster, startPoint);
            AddTransitionChangeSlaveToStartSlave(programCurveDataSlave, endPoint);
            AddTransitionOutSlaveToStartSlaveToChangeSlave(programCurveDataSlave, endPoint);
            programCurveDataSlave.NcTrack.ForEach(x => x.Type |= NcCurveType.Profile);
            ProfileCurves = initialProfile;
            // The master comes first, so the slave's TCP indices are offset by the master's NC
            // count.
            return ConnectProgramCurveData(programCurveDataMaster, programCurveDataSlave);
        }

        /// <summary>
        /// Returns the translation recorded by the last build and does not read either argument.
        /// </summary>
        public IVector CalculateTransformation(IEnumerable<IContourCurve> profileCurves, bool isStandardInitialProfile)
        {
            return CurveTranslation;
        }

        public override bool HasInvalidElements(List<IContourCurve> profileCurves)
        {
            // True when at least one element is neither a ContourLine nor a ContourArc; an empty
            // list gives false.
            return profileCurves.Count(c => c is ContourLine || c is ContourArc) != profileCurves.Count;
        }

        /// <summary>
        /// Shifts part 2's TCP indices in place, leaving -1 entries alone. If part 1's last TCP
        /// index is 7, a part 2 index of 0 becomes 8. Part 1 needs at least one TCP curve, or Last
        /// throws.
        /// </summary>
        public ProgramCurveData ConnectProgramCurveData(ProgramCurveData programCurveDataPart1, ProgramCurveData programCurveDataPart2)
        {
            var nextFreeCurveIndex = programCurveDataPart1.TcpTrack.Last().CorrespondingNumericalControlCurveIndex + 1;

            foreach (var curve in programCurveDataPart2.TcpTrack)
            {
                curve.CorrespondingNumericalControlCurveIndex = curve.CorrespondingNumericalControlCurveIndex == -1 ? -1 : curve.CorrespondingNumericalControlCurveIndex + nextFreeCurveIndex;
            }

            var ncTrack = new List<INumericalControlCurve>(programCurveDataPart1.NcTrack);
            ncTrack.AddRange(programCurveDataPart2.NcTrack);

            var tcpTrack = new List<ITcpTrackCurve>(programCurveDataPart1.TcpTrack);
            tcpTrack.AddRange(programCurveDataPart2.TcpTrack);

            // The first constructor argument is left null in the joined result.
            return new ProgramCurveData(null, tcpTrack, ncTrack);
        }

        /// <summary>
        /// Splits the first DiveIn NC curve of the slave so that only its last SafetyDistance in Y
        /// runs at FeedInfeed. First throws if no curve carries DiveIn.
        /// </summary>
        private void AddIncreasedDiveInSpeed(ProgramCurveData programCurveDataSlave)
        {
            var curveToSplit = programCurveDataSlave.NcTrack.First(x => x.Type.HasFlag(NcCurveType.DiveIn));
            // Skips the split when the curve already spans exactly SafetyDistance in Y. With a
            // safety distance of 2, start Y = -10 and end Y = 0, the result is 8, so the curve is
            // split at Y = -2.
            if (Math.Abs(curveToSplit.EndPoint.Y - SafetyDistance - curveToSplit.StartPoint.Y) > 1E-8)
            {
                var curveToSplitIndex = programCurveDataSlave.NcTrack.IndexOf(curveToSplit);
                var lineAboveProfile = new Line(new Point(curveToSplit.EndPoint.X, curveToSplit.EndPoint.Y - SafetyDistance, 0), curveToSplit.EndPoint);
                var lineAboveSafety = new Line(curveToSplit.StartPoint, lineAboveProfile.StartPoint);
                programCurveDataSlave.NcTrack.Remove(curveToSplit);
                // Both lines go in at the same index, so the line inserted second,
                // lineAboveSafety, ends up first.
                programCurveDataSlave.NcTrack.Insert(curveToSplitIndex, new NumericalControlLine(-1, NcCurveType.DiveIn | NcCurveType.Infeed, TechnologyData.FeedInfeed, double.NaN, lineAboveProfile));
                programCurveDataSlave.NcTrack.Insert(curveToSplitIndex, new NumericalControlLine(-1, NcCurveType.EndTransition | NcCurveType.DiveIn, -1, double.NaN, lineAboveSafety));

                // The TCP curve at the same index is taken as the partner of the split NC curve.
                var tcpTrackToSplit = programCurveDataSlave.TcpTrack[curveToSplitIndex];
                var ncLineAboveProfile = new Line(new Point(tcpTrackToSplit.EndPoint.X, tcpTrackToSplit.EndPoint.Y - SafetyDistance, 0), tcpTrackToSplit.EndPoint);
                var ncLineAboveSafety = new Line(tcpTrackToSplit.StartPoint, ncLineAboveProfile.StartPoint);
                programCurveDataSlave.TcpTrack.Remove(tcpTrackToSplit);
                // The two new TCP lines point at the two new NC lines; the first of them moves at
                // feed 2000.
                programCurveDataSlave.TcpTrack.Insert(curveToSplitIndex, new TcpTrackLine(curveToSplitIndex + 1, TechnologyData.FeedInfeed, double.NaN, ncLineAboveProfile));
                programCurveDataSlave.TcpTrack.Insert(curveToSplitIndex, new TcpTrackLine(curveToSplitIndex, 2000, double.NaN, ncLineAboveSafety));
                // Later TCP entries gain one because the NC track grew by one curve; entries with
                // -1 keep their value.
                for (int i = curveToSplitIndex + 2; i < programCurveDataSlave.TcpTrack.Count; i++)
                {
                    programCurveDataSlave.TcpTrack[i].CorrespondingNumericalControlCurveIndex += programCurveDataSlave.TcpTrack[i].CorrespondingNumericalControlCurveIndex > -1 ? 1 : 0;
                }
            }
        }

        /// <summary>
        /// Replaces the last slave curve in both tracks with a move to the given point, followed by
        /// a move to the change position below it.
        /// </summary>
        private void AddTransitionOutSlaveToStartSlaveToChangeSlave(ProgramCurveData programCurveDataSlave, Point startPointSlave)
        {
            programCurveDataSlave.NcTrack.Remove(programCurveDataSlave.NcTrack.Last());
            var lineToStartingPosition = new Line(programCurveDataSlave.NcTrack.Last().EndPoint, startPointSlave);
            programCurveDataSlave.NcTrack.Add(new NumericalControlLine(-1, NcCurveType.EndTransition | NcCurveType.StartTransition, -1, double.NaN, lineToStartingPosition));
            var lineChangeY = new Line(startPointSlave, new Point(startPointSlave.X, startPointSlave.Y + ChangeXTravel, 0));
            programCurveDataSlave.NcTrack.Add(new NumericalControlLine(-1, NcCurveType.EndTransition | NcCurveType.BreakControlInterpolator, -1, double.NaN, lineChangeY));

            programCurveDataSlave.TcpTrack.Remove(programCurveDataSlave.TcpTrack.Last());
            var lineToStartingPositionNc = new Line(programCurveDataSlave.TcpTrack.Last().EndPoint, startPointSlave);
            // Count is read before Add, so each new TCP line points at the NC line appended at the
            // same position.
            programCurveDataSlave.TcpTrack.Add(new TcpTrackLine(programCurveDataSlave.TcpTrack.Count, 2000, double.NaN, lineToStartingPositionNc));
            var lineChangeYNc = new Line(startPointSlave, new Point(startPointSlave.X, startPointSlave.Y + ChangeXTravel, 0));
            programCurveDataSlave.TcpTrack.Add(new TcpTrackLine(programCurveDataSlave.TcpTrack.Count, 2000, double.NaN, lineChangeYNc));
        }

        /// <summary>
        /// Inserts at index 0 of both tracks a move from the change position up to the given point.
        /// </summary>
        private void AddTransitionChangeSlaveToStartSlave(ProgramCurveData programCurveDataSlave, Point startPositionSlave)
        {
            var lineChangeYSlave = new Line(new Point(startPositionSlave.X, startPositionSlave.Y + ChangeXTravel, 0), startPositionSlave);
            programCurveDataSlave.NcTrack.Insert(0, new NumericalControlLine(-1, NcCurveType.EndTransition | NcCurveType.BreakControlInterpolator, -1, double.NaN, lineChangeYSlave));

            var ncLineChangeYSlave = new Line(new Point(startPositionSlave.X, startPositionSlave.Y + ChangeXTravel, 0), startPositionSlave);
            // Existing indices are raised by one before the insert, so they stay aligned with the
            // NC track.
            programCurveDataSlave.TcpTrack.ForEach(x => x.CorrespondingNumericalControlCurveIndex += x.CorrespondingNumericalControlCurveIndex > -1 ? 1 : 0);
            programCurveDataSlave.TcpTrack.Insert(0, new TcpTrackLine(0, 2000, double.NaN, ncLineChangeYSlave));
        }

        /// <summary>
        /// Appends to the master tracks a move from the given point down to its change position.
        /// </summary>
        private void AddTransitionEndMasterToChangeMaster(ProgramCurveData programCurveDataMaster, Point startPositionMaster)
        {
            var lineChangeYMaster = new Line(startPositionMaster, new Point(startPositionMaster.X, startPositionMaster.Y + ChangeXTravel, 0));
            programCurveDataMaster.NcTrack.Add(new NumericalControlLine(-1, NcCurveType.EndTransition | NcCurveType.BreakControlInterpolator, -1, double.NaN, lineChangeYMaster));

            var ncLineChangeYMaster = new Line(startPositionMaster, new Point(startPositionMaster.X, startPositionMaster.Y + ChangeXTravel, 0));
            programCurveDataMaster.TcpTrack.Add(new TcpTrackLine(programCurveDataMaster.TcpTrack.Count, 2000, double.NaN, ncLineChangeYMaster));
        }
    }
}
