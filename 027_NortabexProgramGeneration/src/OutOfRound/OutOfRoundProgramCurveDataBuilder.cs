namespace Nortabex.ProgramGeneration.OutOfRound
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BLACKCAMSolution.Common;
    using BLACKCAMSolution.Common.Enums;
    using BLACKCAMSolution.Common.Programs.Technologies;
    using Geometry.Common;
    using Geometry.Core.Classes;
    using Geometry.Core.Classes.PropertyCurves;
    using Geometry.Core.Tools;
    using Nortabex.Annotations;
    using ProgramGeneration.Common;
    using ProgramGeneration.Common.Data;
    using ProgramGeneration.Common.Exceptions;
    using ProgramGeneration.Data;
    using ProgramGeneration.Factories;
    using ProgramGeneration.Tools;
    using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;

    #endregion

    /// <summary>
    /// Represents an out of round program curve data builder.
    /// </summary>
    public abstract class OutOfRoundProgramCurveDataBuilder : ProgramCurveDataBuilder<IInputCurves>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutOfRoundProgramCurveDataBuilder" /> class.
        /// </summary>
        /// <param name="technologyData">The technology data for the program generation.</param>
        /// <param name="converterSplines">The converter splines for the spline conversion.</param>
        protected OutOfRoundProgramCurveDataBuilder(OutOfRoundProgramGenerationData technologyData, IConverterSplines converterSplines) : base(converterSplines)
        {
            this.TechnologyData = technologyData;
        }

        /// <summary>
        /// Gets the technology data for the program generation.
        /// </summary>
        protected OutOfRoundProgramGenerationData TechnologyData { get; }

        #region IProgramCurveDataBuilder Implementation

        /// <summary>
        /// Builds the program curve data for out of round program generation.
        /// </summary>
        /// <param name="profileCurves">The input profile curves object.</param>
        /// <returns>The program curve data for G-Code generation.</returns>
        public sealed override IProgramCurveData BuildProgramCurveData(IInputCurves profileCurves)
        {
            // Feeds are cleared before the default feed is filled in, so a cleared curve (NaN
            // feed) is not then treated as having a set feed.
            profileCurves = RemoveIndividualFeed(profileCurves);
            profileCurves = SetFeedIfNecessary(profileCurves);
            // The two feed steps above must run before the subclass builds the path, because the
            // tool offset and the track curves are derived from these curves.
            var programCurveData = this.BuildProgramCurveDataPrivate(profileCurves);
            // The start and end corresponding indexes are fixed before feeds are set, so the feed
            // step sees the final index pairing between the NC track and the profile.
            OutOfRoundProgramGenerationTools.FixStartEndCorrespondingIndexes(programCurveData);
            programCurveData = SetNcAndTrackFeeds(programCurveData);
            // This writes each curve's LineIndex back onto the entry found by IndexOf. With
            // duplicate references, IndexOf returns the first match, so only that entry is
            // written.
            programCurveData.NcTrack.ForEach(c => { programCurveData.NcTrack[programCurveData.NcTrack.IndexOf(c)].LineIndex = c.LineIndex; });
            return programCurveData;
        }

        #endregion

        /// <summary>
        /// Pre arranges the profile for the out of round program generation.
        /// Throws an exception if rotation center is not inside the profile or the current start point is not valid.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <returns>The rearranged profile.</returns>
        [ExcludedFromCodeAnalysis]
        public virtual List<ICurve> PreArrangeProfile(List<ICurve> profile)
        {
            var curves = new List<ICurve>(profile);
            // External grinding runs the contour in the negative direction and internal grinding
            // in the positive one. The checks below assume this orientation.
            curves = curves.SetDirection(this.TechnologyData.ExternalGrinding ? Direction.CounterClockWise : Direction.ClockWise);

            if (!this.CheckIfRotationCenterIsInsideContour(curves))
            {
                throw new ProgramGenerationException(ProgramGenerationError.RotationCenterOutsideOfContour);
            }

            // The inner corner check runs on the caller's profile rather than on the redirected
            // copy.
            if (this.HasInnerCorner(profile))
            {
                throw new ProgramGenerationException(ProgramGenerationError.InnerCorners);
            }

            // This is checked last, so a contour with the rotation center outside it or with an
            // inner corner reports that error before any start point error.
            if (!this.IsCurrentStartPointValid(curves))
            {
                throw this.GetNotTangentialError();
            }

            return curves;
        }

        #region Protected Methods

        /// <summary>
        /// Builds the program curve data from the prepared profile curves.
        /// </summary>
        /// <param name="profileCurves">The profile curves.</param>
        /// <returns>The program curve data for G-Code generation.</returns>
        protected abstract IProgramCurveData BuildProgramCurveDataPrivate(IInputCurves profileCurves);

        /// <summary>
        /// Sets the NC and track feed.
        /// </summary>
        /// <param name="programCurveData">The program curve data.</param>
        /// <returns>The program curve data with the corrected feeds.</returns>
        protected virtual IProgramCurveData SetNcAndTrackFeeds(IProgramCurveData programCurveData)
        {
            OutOfRoundProgramGenerationFeedTools.SetNcAndTrackFeedToolOffsetByControl(programCurveData, this.TechnologyData);
            return programCurveData;
        }

        /// <summary>
        /// Returns an exception if the current curves start point ist not tangential to the rest of the profile.
        /// </summary>
        /// <returns>The valid exception.</returns>
        protected virtual Exception GetNotTangentialError()
        {
            return new ProgramGenerationException(ProgramGenerationError.NoStartPointFound);
        }

        /// <summary>
        /// Determines whether the specified profile has an inner corner.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <returns>
        ///   <c>true</c> if the specified profile has an inner corner; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool HasInnerCorner(List<ICurve> profile)
        {
            // The wheel radius is half the wheel diameter. For example, a 400 mm wheel gives a 200
            // mm radius, which is the smallest inner corner the wheel can follow.
            return OutOfRoundProgramGenerationTools.HasInnerCorner(profile, this.TechnologyData.WheelDiameter / 2.0, this.TechnologyData.ExternalGrinding);
        }

        /// <summary>
        /// Determines whether the current start point is valid.
        /// </summary>
        /// <param name="curves">The profile curves.</param>
        /// <returns><c>true</c> if the current start point is valid; otherwise, <c>false</c>.</returns>
        protected virtual bool IsCurrentStartPointValid(List<ICurve> curves)
        {
            var currentStartDerivative = SortToRightStartPointTools.GetCurrentStartDerivative(curves, SortToRightStartPointTools.StartIsOnRightSideOfContour(this.TechnologyData.BehindCenter));
            return SortToRightStartPointTools.IsCurrentStartPointValid(
                curves,
                currentStartDerivative,
                this.TechnologyData.ExternalGrinding,
                this.TechnologyData.BehindCenter);
        }

        #endregion

        #region Private Methods and Operators

        /// <summary>
        /// Removes the individual feed from the profile curves.
        /// </summary>
        /// <param name="profileCurves">The profile curves.</param>
        /// <returns>The input curves without the individual feeds.</returns>
        private IInputCurves RemoveIndividualFeed(IInputCurves profileCurves)
        {
            // Each curve is rebuilt with index -1 and a NaN feed, so no feed value from the input
            // survives.
            List<IContourCurve> RemoveFeedFromCurves(List<IContourCurve> curves)
            {
                return curves.Select(x => PropertyCurveFactory.CreateContourCurve(-1, double.NaN, x)).ToList();
            }

            // Individual feeds are kept only for Heidenhain controls without constant TCP feed.
            // All other combinations lose them.
            if (!ControlUnitTypeExtensions.IsHeidenhain(this.TechnologyData.ControlUnitType) || this.TechnologyData.ConstantFeedType == ConstFeed.TrackFeed)
            {
                profileCurves = new InputCurves(RemoveFeedFromCurves(profileCurves.Curves));
            }

            return profileCurves;
        }

        /// <summary>
        /// Sets the feed for the profile curves, if it is not set in the profile curve data.
        /// </summary>
        /// <param name="inputCurves">The profile curves.</param>
        /// <returns>The input curves with the corrected feeds.</returns>
        private IInputCurves SetFeedIfNecessary(IInputCurves inputCurves)
        {
            var contourCurves = inputCurves.Curves;

            // A default feed is filled in only for constant NC feed without a real tool offset.
            // Otherwise the feeds stay as they are, which may be NaN.
            if (!this.TechnologyData.IsToolOffset && this.TechnologyData.ConstantFeedType == ConstFeed.SpeedOfContactPoint)
            {
                contourCurves = SetInitialFeedToContourCurves(contourCurves, this.TechnologyData.RotationsPerMinute);
            }

            return new InputCurves(contourCurves);
        }

        /// <summary>
        /// Sets the initial feed to the given contour curves.
        /// </summary>
        /// <param name="contourCurves1">The contour curves.</param>
        /// <param name="rpm">The RPM.</param>
        /// <returns>The contour curves with set initial feed.</returns>
        private static List<IContourCurve> SetInitialFeedToContourCurves(List<IContourCurve> contourCurves1, double rpm)
        {
            // Only the list is copied. The curves are shared, so setting Feed below changes the
            // caller's curves.
            var contourCurves = contourCurves1.ToList();
            var profileLength = contourCurves.Sum(x => x.Length);
            // The feed is the RPM times the whole profile length. For example, 2 rpm on a 150 mm
            // profile gives 300 per minute.
            var initialFeed = rpm * profileLength;
            // Curves with a positive feed keep it. Zero, negative and NaN feeds are replaced.
            foreach (var contourCurve in contourCurves.Where(contourCurve => double.IsNaN(contourCurve.Feed) || contourCurve.Feed <= 0))
            {
                contourCurve.Feed = initialFeed;
            }
            return contourCurves;
        }

        /// <summary>
        /// Checks if rotation center is inside contour.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <returns>Indicating whether the rotation center is inside the contour or not.</returns>
        private bool CheckIfRotationCenterIsInsideContour(List<ICurve> curves)
        {
            return OutOfRoundProgramGenerationTools.CheckIfRotationCenterIsInsideContour(curves, this.TechnologyData.ExternalGrinding, false);
        }

        #endregion
    }
}
