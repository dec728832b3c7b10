/*
 * Builds the program curve data (profile, NC track and TCP track) for out-of-round grinding on a
 * Heidenhain control, specialising the base builder. BuildProgramCurveDataPrivate pre-arranges the
 * profile, rotates it to the start point and then picks one of two generators. The choice depends
 * on MustIgnoreInnerCorners, a flag that only HasInnerCorner sets, so HasInnerCorner must have run
 * before a build for an ignored inner corner to take effect. In the normal path the TCP track is a
 * wheel-radius offset of the profile. In the ignore-corners path it is a single arc about the
 * origin.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.ProgramGeneration.OutOfRound {

    /// <summary>
    /// The flag from the constructor lets every start point pass the tangency check. A set
    /// MustIgnoreInnerCorners is never cleared in this class, so it stays set for later builds on
    /// the same instance.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class OutOfRoundProgramCurveDataBuilderHeidenhain : OutOfRoundProgramCurveDataBuilder {

        public OutOfRoundProgramCurveDataBuilderHeidenhain(OutOfRoundProgramGenerationData technologyData, IConverterSplines converterSplines, bool ignoreNonTangentialStart) : base(technologyData, converterSplines) {
            IgnoreNonTangentialStart = ignoreNonTangentialStart;
        }

        private bool MustIgnoreInnerCorners { get; set; }
        private bool IgnoreNonTangentialStart { get; }

        public override List<ICurve> PreArrangeProfile(List<ICurve> profile) {
            // For internal grinding, a profile whose smallest distance to the origin equals the
            // wheel radius (within 1e-08) is rejected before the base pre-arrangement runs.
            if (!TechnologyData.ExternalGrinding && OutOfRoundProgramGenerationTools.CheckIfRSSEqualsRWSmin(profile.ToList(), TechnologyData.WheelDiameter)) {
                throw new ProgramGenerationException(ProgramGenerationError.ConfigurationNotSupported);
            }
            return base.PreArrangeProfile(profile);
        }

        /// <summary>
        /// always returns true if IgnoreNonTangentialStart
        /// </summary>
        protected override bool IsCurrentStartPointValid(List<ICurve> curves)
        {
            if (IgnoreNonTangentialStart)
            {
                return true;
            }
            return base.IsCurrentStartPointValid(curves);
        }

        protected override Exception GetNotTangentialError()
        {
            return new ProgramGenerationException(ProgramGenerationError.NotTangential);
        }

        /// <summary>
        /// Feeds are set by the shared tool-offset-by-control routine and the same object is
        /// returned, not a copy.
        /// </summary>
        protected override IProgramCurveData SetNcAndTrackFeeds(IProgramCurveData programCurveData) {
            OutOfRoundProgramGenerationFeedTools.SetNcAndTrackFeedToolOffsetByControl(programCurveData, TechnologyData);
            return programCurveData;
        }

        /// <summary>
        /// The start side comes from BehindCenter. The profile is rotated so that it begins at the
        /// start derivative's point. The empty check comes after sorting, so an empty result from
        /// either step throws NoElements.
        /// </summary>
        protected override IProgramCurveData BuildProgramCurveDataPrivate(IInputCurves profileCurves) {
            var profile = PreArrangeProfile(profileCurves.Curves.OfType<ICurve>().ToList());

            var startIsOnRightSideOfContour = SortToRightStartPointTools.StartIsOnRightSideOfContour(TechnologyData.BehindCenter);

            var startDerivative = SortToRightStartPointTools.GetCurrentStartDerivative(profile, startIsOnRightSideOfContour);
            profile = SortToRightStartPointTools.SortToRightStartPoint(profile, startDerivative.Point);

            if (profile.Count == 0) {
                throw new ProgramGenerationException(ProgramGenerationError.NoElements);
            }

            // MustIgnoreInnerCorners is true only when an inner corner was found and the
            // technology data asked to ignore it. That case skips the offset TCP track.
            if (!MustIgnoreInnerCorners) {
                return GenerateProgramCurveDataToolOffsetByControl(profile.OfType<IContourCurve>().ToList(), TechnologyData);
            }

            return GenerateProgramCurveDataToolWithoutTcpTrack(profile.OfType<IContourCurve>().ToList(), TechnologyData.ExternalGrinding, TechnologyData.WheelDiameter / 2);
        }

        /// <summary>
        /// True only when rounding with the wheel radius finds a corner and ignoring is not
        /// allowed. When ignoring is allowed, the flag is set and false is returned, so the caller
        /// does not treat it as an error.
        /// </summary>
        protected override bool HasInnerCorner(List<ICurve> profile) {
            if (!OutOfRoundProgramGenerationTools.HasInnerCorner(profile, TechnologyData.WheelDiameter / 2, TechnologyData.ExternalGrinding)) {
                return false;
            }
            if (TechnologyData.IsIgnoreInnerCorners) {
                MustIgnoreInnerCorners = true;
                return false;
            }
            return true;
        }

        protected virtual ProgramCurveData GenerateProgramCurveDataToolOffsetByControl(List<IContourCurve> profile, OutOfRoundProgramGenerationData technologyData)
        {
            var programCurveData = new ProgramCurveData();

            var scalingFactor = new NormalOffsetFeedScaling();
            // B-splines are converted first, so the NC track and the tool offset are built from
            // converted curves.
            var convertedProfile = ConverterSplines.ConvertBSplines(profile.OfType<ICurve>().ToList());
            programCurveData.Profile = convertedProfile;

            programCurveData.NcTrack = ProgramGenerationTools.CreateINumericalControlCurves(convertedProfile.OfType<IContourCurve>().ToList());

            // The offset uses the wheel radius and lift value. Its CorrespondingIndex maps offset
            // curves back to profile curves, and that mapping is reordered together with the
            // curves below.
            var toolOffset = new ToolOffset(convertedProfile, technologyData.WheelDiameter / 2, technologyData.LiftValue, new OffsetCurveFactory(scalingFactor));
            var offsetProfile = toolOffset.GetToolOffsetCurves();

            var toolNormalDerivativeAtStartpoint = SortToRightStartPointTools.GetCurrentStartDerivative(offsetProfile, SortToRightStartPointTools.StartIsOnRightSideOfContour(technologyData.BehindCenter));
            // The offset contour is rotated to its own start point; Item1 holds the curves and
            // Item2 their matching indexes for the TCP track.
            var startPoint = SortToRightStartPointTools.SortToRightStartPoint(offsetProfile, toolOffset.CorrespondingIndex, toolNormalDerivativeAtStartpoint.Point);

            programCurveData.TcpTrack = PropertyCurveFactory.CreateTcpTrackCurves(startPoint.Item1.OfType<IContourCurve>().ToList(), startPoint.Item2);

            // && binds tighter than ||, so the direction is reversed for external grinding turning
            // clockwise or internal grinding turning counter-clockwise.
            if (technologyData.ExternalGrinding && technologyData.RotationDirection == Direction.ClockWise || !technologyData.ExternalGrinding && technologyData.RotationDirection == Direction.CounterClockWise) {
                programCurveData = programCurveData.ChangeDirection();
            }
            // Profile is overwritten with the input list, so it holds neither the spline-converted
            // curves nor any direction change made above.
            programCurveData.Profile = profile;
            return programCurveData;
        }

        /// <summary>
        /// Only the NC track follows the profile here. The TCP track is one curve with index -1, so
        /// it maps to no NC curve.
        /// </summary>
        protected virtual ProgramCurveData GenerateProgramCurveDataToolWithoutTcpTrack(List<IContourCurve> profile, bool externalGrinding, double toolRadius) //HE-Only: ignore Inner corners
        {
            var programCurveData = new ProgramCurveData {
                Profile = profile,
                NcTrack = ProgramGenerationTools.CreateINumericalControlCurves(profile)
            };

            // The radius is the X of the first NC start plus the tool radius plus 30, for example
            // 40 + 25 + 30 = 95; with an empty profile it is tool radius + 100.
            var radius = profile.Count > 0
                            ? programCurveData.NcTrack.First().StartPoint.X + toolRadius + 30
                            : toolRadius + 100;

            // External grinding uses the computed radius; internal grinding uses a fixed 0.1
            // radius, both centred on the origin.
            programCurveData.TcpTrack.Add(PropertyCurveFactory.CreateTcpTrackCurve(-1, externalGrinding ? PropertyCurveFactory.CreateContourCurve(new Arc(new Axis(new Point(new Point(0, 0, 0))), radius)) : PropertyCurveFactory.CreateContourCurve(new Arc(new Axis(new Point(0, 0, 0)), 0.1))));
            programCurveData.Profile = profile;
            return programCurveData;
        }
    }
}
