namespace Nortabex.ProgramGeneration.OutOfRound
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common.Exceptions;
    using Geometry.Common;
    using Geometry.Core.Classes;
    using Geometry.Core.Classes.PropertyCurves;
    using Geometry.Core.Extensions;
    using Geometry.Core.Tools;
    using Geometry.Tools.Offset;
    using Nortabex.Annotations;
    using Nortabex.EnumerableExtensions;
    using ProgramGeneration.Common.Data;
    using ProgramGeneration.Data;
    using ProgramGeneration.Tools;      
    using BLACKCAMSolution.Common;
    using BLACKCAMSolution.Common.Programs.Technologies;

    #endregion

    /// <summary>
    /// Represents a program curve data builder for out of round program generation with heidenhain control unit and real tool offset.
    /// </summary>
    public class OutOfRoundProgramCurveDataBuilderHeidenhainToolOffset : OutOfRoundProgramCurveDataBuilderHeidenhain
    {
        /// <summary>
        /// Gets the center height error.
        /// </summary>
        private double CenterHeightError { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="OutOfRoundProgramCurveDataBuilderHeidenhainToolOffset"/> class.
        /// </summary>
        /// <param name="technologyData">The technology data for the program generation.</param>
        /// <param name="converterSplines">The converter splines for the spline conversion.</param>
        /// <param name="centerHeightError">The center height error.</param>
        public OutOfRoundProgramCurveDataBuilderHeidenhainToolOffset(OutOfRoundProgramGenerationData technologyData, IConverterSplines converterSplines, double centerHeightError) 
            : base(technologyData, converterSplines, false)
        {
            // This value is in the same units as the curves. Any magnitude above 1e-6 triggers the
            // height correction.
            this.CenterHeightError = centerHeightError;
        }

        /// <summary>
        /// Builds the program curve data for a program with Heidenhain or Siemens control unit and tool offset.
        /// </summary>
        /// <param name="profileCurves">The profile curves.</param>
        /// <returns>The program curve data for G-Code generation.</returns>
        [ExcludedFromCodeAnalysis]
        protected override IProgramCurveData BuildProgramCurveDataPrivate(IInputCurves profileCurves)
        {
            var programCurveData = new ProgramCurveData();

            var curves = this.PreArrangeProfile(profileCurves.Curves.OfType<ICurve>().ToList());
            if (curves.Count == 0)
            {
                return programCurveData;
            }

            // The wheel path is offset by half the wheel diameter plus the lift value. The
            // corresponding index links offset curves back to profile curves.
            var toolOffset = new ToolOffset(curves, 0.5 * this.TechnologyData.WheelDiameter, this.TechnologyData.LiftValue, new OffsetCurveFactory(new NormalOffsetFeedScaling()));
            curves = toolOffset.GetToolOffsetCurves();
            // An empty offset result is treated as an error, while an empty profile only returns
            // empty data.
            if (curves.Count == 0)
            {
                throw new ProgramGenerationException(ProgramGenerationError.UnknownError);
            }

            var correspondingIndex = toolOffset.CorrespondingIndex;

            if (Math.Abs(this.CenterHeightError) > 1e-6)
            {
                curves = OutOfRoundProgramGenerationTools.MakeCenterHeightCorrection(curves.OfType<IContourCurve>().ToList(), CenterHeightError, SortToRightStartPointTools.StartIsOnRightSideOfContour(this.TechnologyData.BehindCenter)).Select(x=>x.OfType<ICurve>()).Flatten().ToList();
                // The height correction changes how many curves there are and how they map, so the
                // old index cannot be kept. Every entry is reset to zero, which is a valid index
                // and not -1.
                correspondingIndex = new List<int>(new int[curves.Count]);
            }

            if (curves.Count == 0)
            {
                throw new ProgramGenerationException(ProgramGenerationError.UnknownError);
            }

            (curves, correspondingIndex) = ConverterSplines.ConvertBSplinesWithCorrespondingIndex(curves, correspondingIndex);

            // When the path turns the same way as the machine rotation, it is reversed. The index
            // list is reversed in place so it stays aligned with the curves.
            if (curves.GetRotationDirection() == this.TechnologyData.RotationDirection)
            {
                curves = curves.ReverseDirection().ToList();
                correspondingIndex.Reverse();
            }

            // After the spline conversion and the reversal, each kept entry becomes its own
            // position. Entries marked -1 stay unmatched. For example, [3, -1, 7] becomes [0, -1,
            // 2].
            correspondingIndex = correspondingIndex.Select((x, y) => x == -1 ? -1 : y).ToList();

            // The start point is taken from the final offset path, not from the profile, so the
            // sort starts at the wheel position on the correct side of the center.
            var currentStartDerivative = SortToRightStartPointTools.GetCurrentStartDerivative(curves, SortToRightStartPointTools.StartIsOnRightSideOfContour(this.TechnologyData.BehindCenter));
            (var sortedCurves, var sortedCorrespondingIndex) = SortToRightStartPointTools.SortToRightStartPoint(curves, correspondingIndex, currentStartDerivative.Point);

            if (sortedCurves.Count == 0)
            {
                throw new ProgramGenerationException(ProgramGenerationError.SortingContourFailed);
            }
            programCurveData = GenerateProgramCurveDataToolOffsetByBLACKCAMSolution(sortedCurves.OfType<IContourCurve>().ToList(), sortedCorrespondingIndex);
            // Profile holds the unchanged input curves, while the tracks hold the offset path.
            programCurveData.Profile = profileCurves.Curves;

            return programCurveData;
        }
      
        /// <summary>
        /// Determines whether the specified profile has an inner corner.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <returns><c>true</c> if profile has an inner corner; otherwise, <c>false</c>.</returns>
        protected override bool HasInnerCorner(List<ICurve> profile)
        {
            return OutOfRoundProgramGenerationTools.HasInnerCorner(profile, this.TechnologyData.WheelDiameter / 2.0, this.TechnologyData.ExternalGrinding);
        }
        /// <summary>
        /// Sets the NC and track feed.
        /// </summary>
        /// <param name="programCurveData">The program curve data.</param>
        /// <returns>The program curve data with the corrected feeds.</returns>
        protected override IProgramCurveData SetNcAndTrackFeeds(IProgramCurveData programCurveData)
        {
            // This override always uses the RPM based tool offset feed and ignores the control
            // specific rule of the base class.
            OutOfRoundProgramGenerationFeedTools.SetNcAndTrackFeedToolOffsetByBLACKCAMSolution(programCurveData, this.TechnologyData.RotationsPerMinute);
            return programCurveData;
        }

        /// <summary>
        /// Returns an exception if the current curves start point ist not tangential to the rest of the profile.
        /// </summary>
        /// <returns>The valid exception.</returns>
        protected override Exception GetNotTangentialError()
        {
            return new ProgramGenerationException(ProgramGenerationError.NoStartPointFound);
        }

        /// <summary>
        /// Generates the program curve data tool offset by blackcam solution.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <param name="correspondingIndex">Index of the corresponding.</param>
        /// <returns>The program curve data.</returns>
        private static ProgramCurveData GenerateProgramCurveDataToolOffsetByBLACKCAMSolution(List<IContourCurve> profile, List<int> correspondingIndex)
        {
            // The NC track and the TCP track are both built from the same sorted offset curves.
            // The TCP track also carries the corresponding index.
            var ncTrack = ProgramGenerationTools.CreateINumericalControlCurves(profile, NcCurveType.Profile);
            var tcpTrack = PropertyCurveFactory.CreateTcpTrackCurves(profile, correspondingIndex);

            return new ProgramCurveData
            {
                NcTrack = ncTrack,
                TcpTrack = tcpTrack,
            };
        }
    }
}
