/*
 * Turns a workpiece profile into inverse program curve data for NC grinding, with
 * GetBaseInverseProgramCurveData as the entry point for derived builders. It moves the profile to
 * the origin, reads the left and right B angles, adjusts feeds and B angles, and sorts the curves.
 * A left-side profiling strategy then builds the TCP track from the profiling tool, which may be
 * mirrored first. Depending on the cutting radius, the NC curves are either the track itself with
 * an identity index map, or an offset of the rounded track with tool arcs removed.
 * TranslationVector, LeftBAngle, RightBAngle, CurveContactChangeDatas and the profiling tool are
 * written during that run, so they are only meaningful after it.
 */
namespace Nortabex.ProgramGeneration.WorkpieceProfile
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Annotations;
    using Nortabex.BLACKCAMSolution.Common;
    using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
    using Nortabex.ProgramGeneration.Common.Exceptions;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Extensions.Extrema;
    using Nortabex.Geometry.Core.Data;
    using Nortabex.Geometry.Core.Interfaces;
    using Nortabex.Geometry.Core.Tools;
    using Nortabex.Geometry.Tools.Offset;
    using Nortabex.Geometry.Tools.Profiling;
    using Nortabex.Geometry.Tools.Rounding;
    using Nortabex.ProgramGeneration.Factories;
    using Nortabex.ProgramGeneration.ProfileWheel;
    using Nortabex.ProgramGeneration.Tools;

    /// <summary>
    /// Builder to create program curve data
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public abstract class WorkpieceProfileProgramCurveDataBuilder : ProgramCurveDataBuilder<IInputCurves>
    {
        /// <summary>
        /// Initialize data
        /// </summary>
        protected WorkpieceProfileProgramCurveDataBuilder(
            WorkpieceProfileTechnologyData technologyData,
            IProfilingTool profilingTool,
            IConverterSplines converterSplines,
            Tools.IToolArcsDeleter correctionTools)
            : base(converterSplines)
        {
            this.TechnologyData = technologyData;
            this.ProfilingTool = profilingTool;
            this.CorrectionTools = correctionTools;
        }

        /// <summary>
        /// Shift applied to the profile so it sits at the origin; assigned from the out value of
        /// TranslateProfileToOrigin.
        /// </summary>
        protected IVector TranslationVector { get; set; }

        /// <summary>
        /// Stays null until GetBaseInverseProgramCurveData gets past an error-free profiling step;
        /// it then holds the strategy's contact change data.
        /// </summary>
        public List<ICurveContactChangeData> CurveContactChangeDatas { get; private set; }

        protected WorkpieceProfileTechnologyData TechnologyData { get; }

        /// <summary>
        /// Read from the translated profile; after a direction change it is written onto the NC
        /// curve where the B angle changes.
        /// </summary>
        protected double LeftBAngle { get; private set; }

        protected double RightBAngle { get; private set; }

        /// <summary>
        /// Settable because GetBaseInverseProgramCurveData can replace it with its mirrored form,
        /// and later calls start from that stored tool.
        /// </summary>
        private IProfilingTool ProfilingTool { get; set; }

        private Tools.IToolArcsDeleter CorrectionTools { get; }

        /// <summary>
        /// Creates the program data for a tool offset by control unit
        /// </summary>
        /// <param name="trackCurves">TCP-track curves</param>
        /// <param name="profileCurves">Profile curves</param>
        /// <returns>Program curve data</returns>
        private InverseProgramCurveData CreateProgramDataForToolOffsetByControlUnit(List<IContourCurve> trackCurves, List<IContourCurve> profileCurves)
        {
            // - round track curves before consitently to profiling tool
            // - roundings can be introduced by the control unit because of its algortihm steps
            var trackRounder = new RoundCurves(trackCurves.OfType<ICurve>().ToList(), this.TechnologyData.CuttingRadius, false, TypeOfContour.Open);
            // Round must run before RoundedCurves is read; the offset is built from the rounded
            // curves, not from the raw track.
            trackRounder.Round();
            // The track is offset by the cutting radius, and NoOffsetFeedScaling is passed so
            // feeds are not scaled by the offset.
            var toolOffset = new ToolOffset(
                trackRounder.RoundedCurves, this.TechnologyData.CuttingRadius, 0, new OffsetCurveFactory(new NoOffsetFeedScaling()));

            var trackOffsetCurves = toolOffset.GetToolOffsetCurves();
            // Maps each offset curve to the index of the track curve it came from; the arc deleter
            // uses it and it ends up in the result.
            var correspondingIndex = toolOffset.CorrespondingIndex;

            // Tool arcs are removed by comparing against the profile curves and the cutting
            // radius; if nothing is left, the wheel is reported as too large.
            trackOffsetCurves = this.CorrectionTools.DeleteToolArcs(
                profileCurves.OfType<ICurve>().ToList(), trackOffsetCurves, this.TechnologyData.CuttingRadius, correspondingIndex);

            if (trackOffsetCurves.Count == 0)
            {
                throw new ProgramGenerationException(ProgramGenerationError.GrindingWheelTooLarge);
            }

            return new InverseProgramCurveData
            {
                NumericalControlCurves = ProgramGenerationTools.CreateINumericalControlCurves(
                                         trackOffsetCurves.OfType<IContourCurve>().ToList(), NcCurveType.Profile),
                TcpTrack = trackCurves,
                NcCurveCorrespondingTcpTrackCurveIndex = correspondingIndex
            };
        }

        /// <summary>
        /// Creates the program data for a tool offset by the BLACK.CAM solution
        /// </summary>
        /// <param name="trackCurves">TCP-track curves</param>
        /// <returns>Program curve data</returns>
        private InverseProgramCurveData CreateProgramDataForToolOffsetByBLACKCAMSolution(List<IContourCurve> trackCurves)
        {
            // No offset is computed here, so the NC curves are made from the track curves one to
            // one.
            InverseProgramCurveData programData = new InverseProgramCurveData();

            programData.NumericalControlCurves = ProgramGenerationTools.CreateINumericalControlCurves(trackCurves, NcCurveType.Profile);
            programData.TcpTrack = trackCurves;
            programData.NcCurveCorrespondingTcpTrackCurveIndex = new List<int>();

            // Identity map: NC curve i belongs to track curve i, so three track curves give the
            // indices [0, 1, 2].
            for (int i = 0; i < trackCurves.Count; i++)
            {
                programData.NcCurveCorrespondingTcpTrackCurveIndex.Add(i);
            }
            return programData;
        }

        /// <summary>
        /// Virtual so derived builders can change the translation; an override must still set
        /// TranslationVector, because later steps depend on it.
        /// </summary>
        protected virtual List<IContourCurve> TranslateProfileToOriginAndSetTranslationVector(List<IContourCurve> profileCurves, bool startPositionOnLeftSide, double maxY, double overtravelRight, double overtravelLeft)
        {
            IVector translationVector;

            var curves = WorkpieceProfileProgramCurveDataBuilderTools.TranslateProfileToOrigin(
                profileCurves, startPositionOnLeftSide, maxY, overtravelRight, overtravelLeft, out translationVector);

            this.TranslationVector = translationVector;

            return curves;
        }

        protected InverseProgramCurveData GetBaseInverseProgramCurveData(List<IContourCurve> profileCurves)
        {
            var selectedCurves = profileCurves.Select(cc => (ICurve)cc).ToList();

            // The highest Y over all profile curves is passed on for the translation.
            var maxY = selectedCurves.GetExtrema(ExtremumSelectorStore.YSelector).Maximum.Y;
            var translatedProfileCurves = this.TranslateProfileToOriginAndSetTranslationVector(
                profileCurves, this.TechnologyData.StartPositionOnLeftSide, maxY, this.TechnologyData.OvertravelRight, this.TechnologyData.OvertravelLeft);

            // BaseBAngle is converted from radians to degrees before reading; for example, π/6
            // becomes 30.
            var bAngles = BAngleHandlingTools.ReadLeftRightBAngle(translatedProfileCurves, this.TechnologyData.BaseBAngle * (180 / Math.PI));
            this.LeftBAngle = bAngles.Item1;
            this.RightBAngle = bAngles.Item2;

            // replace profile feed after entry
            translatedProfileCurves = ProfileCorrectionTools.ReplaceFeed(translatedProfileCurves, -2, -1);

            // handle B-Axis mode shift BAngle
            if (!this.TechnologyData.FromLeftToRight)
            {
                translatedProfileCurves = BAngleHandlingTools.ShiftBAngles(translatedProfileCurves, -3);
            }

            // Curves are sorted as an open contour so the strategy gets them in path order.
            var sortedProfileCurves = new SortCurves(translatedProfileCurves, TypeOfContour.Open).SortedCurves;

            var profilingStrategy = new ProfilingWithToolOnLeftSideOfProfile(new StartEndVerifier(), new RemoveStartEndCorner());

            // Check if tool is mirrored, use mirrored tool for track calculation
            if (this.TechnologyData.IsFrontalGrinding == this.TechnologyData.ExternalGrinding)
            {
                this.ProfilingTool = this.ProfilingTool.MirrorToolAtXAxis();
            }

            var trackCurves = profilingStrategy.CreateTcpTrack(this.ProfilingTool, sortedProfileCurves.OfType<IContourCurve>().ToList());
            // The profiling error is checked before the empty-track check, so a failure is
            // reported with its own converted error and not as GrindingWheelTooLarge.
            if (profilingStrategy.Error != ProfilingError.NoError)
            {
                throw new ProgramGenerationException(ProgramGenerationTools.ConvertProfilingError(profilingStrategy.Error));
            }

            // Saved only after the error check, so a failed profiling run leaves the earlier
            // value.
            this.CurveContactChangeDatas = profilingStrategy.CurveContactChangeDatas;

            if (trackCurves.Count == 0)
            {
                throw new ProgramGenerationException(ProgramGenerationError.GrindingWheelTooLarge);
            }

            // A radius of at most 1e-6, including zero or negative, counts as having no cutting
            // radius; the offset path uses the translated profile in its unsorted order.
            var programData = this.TechnologyData.CuttingRadius <= 1e-6
                              ? this.CreateProgramDataForToolOffsetByBLACKCAMSolution(trackCurves)
                              : this.CreateProgramDataForToolOffsetByControlUnit(trackCurves, translatedProfileCurves);

            // The track is always built left to right, so a right-to-left program is reversed here
            // before feeds and B angles are finally set.
            if (!this.TechnologyData.FromLeftToRight)
            {
                // convert inverse profile program curve data to right-handed track coordination system
                programData.ChangeDirection();
            }

            // Feeds are replaced on both NC curves and TCP track after any reversal, so the
            // replacement works on the final curve order.
            programData.NumericalControlCurves = ProfileCorrectionTools.ReplaceFeed(programData.NumericalControlCurves, this.TechnologyData.Feed, -2);
            programData.TcpTrack = ProfileCorrectionTools.ReplaceFeed(programData.TcpTrack, this.TechnologyData.Feed, -2);

            /* changed direction => old algo moved BAngle of NC-Curve to next curve with valid BAngle => RightBAngle
             * (left to right changed to right to left)
             * but should be moved to previous index
             */
            if (!this.TechnologyData.FromLeftToRight)
            {
                // the new method searches for the correct nc curve, where the b angle is changed
                var bAngleChangeIndex = BAngleHandlingTools.GetPreviousIndexOfFirstValuedBAngle(programData.NumericalControlCurves, -1, true);
                // A result of -1 means no matching NC curve was found, and the B angles are left
                // as they are.
                if (bAngleChangeIndex > -1)
                {
                    programData.NumericalControlCurves[bAngleChangeIndex].BAngle = this.LeftBAngle;
                }
            }

            return programData;
        }
    }
}
