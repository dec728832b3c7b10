/*
 * Builds the roughing NC track for a profile wheel from an initial profile and a target profile.
 * BuildProgramCurveData first extends the profiles: the target gets the end allowance, then both
 * get overtravel start and end lines. It checks that both profiles begin and end with a line in a
 * defined direction and do not intersect, then works out a translation. Bottom-to-top roughing
 * turns the profiles into a TCP track, and CreateProgramData converts that track into NC curves
 * with approach moves and optional smoothing. Failures go into the initial, target and inherited
 * Error codes, and DefineGeneralError picks the one to report.
 */
using Nortabex.ProgramGeneration.Common.Exceptions;
using ProgramGenerationError = Nortabex.ProgramGeneration.Common.Exceptions.ProgramGenerationError;
using Nortabex.ProgramGeneration.Data;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.Geometry.Extensions;
using Nortabex.ProgramGeneration.Roughing;
using Nortabex.ProgramGeneration.TechnologyData;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public class ProfileWheelRoughingProgramCurveDataBuilder : ProgramCurveDataBuilder, IProfileWheelRoughingProgramCurveDataBuilder
    {
        public ProfileWheelRoughingProgramCurveDataBuilder(IRoughingCurves roughingCurves, ProfileWheelRoughingTechnologyData technologyData, IProfilingToolBase profilingTool, IConverterSplines converterSplinesToLines)
            : base(converterSplinesToLines)
        {
            RoughingCurves = roughingCurves;
            ProfilingTool = profilingTool;
            TechnologyData = technologyData;
        }

        /// <summary>
        /// Offset applied to the NC curves. Each build resets it to zero and sets it again only
        /// once both profiles have passed their checks.
        /// </summary>
        public IVector CurveTranslation { get; protected set; }

        /// <summary>
        /// Reset to NoError at the start of each build, and at the end of a roughing run copied
        /// from RoughingCurves.InitialProfileError.
        /// </summary>
        public ProgramGenerationError InitialProfileError { get; protected set; }

        /// <summary>
        /// When both profile errors are set, DefineGeneralError reports this one ahead of
        /// InitialProfileError.
        /// </summary>
        public ProgramGenerationError TargetProfileError { get; protected set; }

        /// <summary>
        /// When not null, it replaces the start point that CreateProgramData computes from
        /// overtravel and safety distance.
        /// </summary>
        public IPoint SlaveStartPoint { get; set; }

        /// <summary>
        /// Replaced by the end-allowance step, and its profiles are replaced by the overtravel
        /// step, so later reads see the extended curves.
        /// </summary>
        private IRoughingCurves RoughingCurves { get; set;  }

        /// <summary>
        /// Set once the overtravel lines are added, so later builds on the same instance do not add
        /// allowance and overtravel a second time.
        /// </summary>
        private bool profilesExtended;

        private ProfileWheelRoughingTechnologyData TechnologyData { get; }

        private IProfilingToolBase ProfilingTool { get; }

        /// <summary>
        /// The checks run in order, and the first failure decides the code. A profile whose first
        /// or last curve is not a line gets StartOrEndElementNotALine. A profile whose start or end
        /// derivative has an undefined direction gets NoHorizontalOrVerticalStartOrEnd.
        /// </summary>
        public override ProgramGenerationError IsProfileValid(List<IContourCurve> profileCurves)
        {
            if (!ProgramGenerationTools.IsStartAndEndCurveALine(profileCurves))
            {
                return ProgramGenerationError.StartOrEndElementNotALine;
            }

            if (ProgramGenerationTools.Direction(profileCurves.First().StartDerivative) == DirectionEnum.Undefined ||
                ProgramGenerationTools.Direction(profileCurves.Last().EndDerivative) == DirectionEnum.Undefined)
            {
                return ProgramGenerationError.NoHorizontalOrVerticalStartOrEnd;
            }

            return ProgramGenerationError.NoError;
        }

        public override bool HasInvalidElements(List<IContourCurve> profileCurves)
        {
            // Counts the lines and arcs and compares that count with the total. For example,
            // [line, arc, spline] gives 2 against 3, which is true. An empty list gives 0 against
            // 0, which is false.
            return profileCurves.Count(c => c is ContourLine || c is ContourArc) != profileCurves.Count;
        }

        public ProgramCurveData BuildProgramCurveData(IPoint slaveStartPoint)
        {
            // The point stays stored, so a later call to the overload without parameters also uses
            // it.
            SlaveStartPoint = slaveStartPoint;

            return BuildProgramCurveData();
        }

        public override ProgramCurveData BuildProgramCurveData()
        {
            CurveTranslation = new Vector(0, 0, 0);
            // Early returns hand back this ProgramCurveData with only null parts.
            var programCurveData = new ProgramCurveData(null, null, null);
            InitialProfileError = ProgramGenerationError.NoError;
            TargetProfileError = ProgramGenerationError.NoError;

            // Without a tool the build stops before the profiles are touched, so profilesExtended
            // stays false.
            if (ProfilingTool == null)
            {
                Error = ProgramGenerationError.NoToolDefined;
                return programCurveData;
            }

            // If RoughingCurves already reports an error, the whole block is skipped and only the
            // final copy of the errors runs.
            if (!RoughingCurves.HasError)
            {
                if (!profilesExtended)
                {
                    RoughingCurves = RoughingTools.AddEndAlowanceToTargetProfile(RoughingCurves, TechnologyData.EndAllowance);
                }

                // Adding the allowance can flag the target profile itself. Only the target error
                // is copied before returning.
                if (RoughingCurves.HasError)
                {
                    TargetProfileError = RoughingCurves.TargetProfileError;

                    Error = DefineGeneralError();

                    return programCurveData;
                }

                // Both profiles get the same overtravel on each side, so their start and end lines
                // line up before validation.
                if (!profilesExtended)
                {
                    RoughingCurves.InitialProfile = ProgramGenerationTools.AddStartEndLine(RoughingCurves.InitialProfile, TechnologyData.OvertravelLeft, TechnologyData.OvertravelRight);
                    RoughingCurves.TargetProfile = ProgramGenerationTools.AddStartEndLine(RoughingCurves.TargetProfile, TechnologyData.OvertravelLeft, TechnologyData.OvertravelRight);
                    profilesExtended = true;
                }

                // Validation runs on the extended profiles, so the added start and end lines are
                // the ones that must pass the line and direction checks.
                InitialProfileError = IsProfileValid(RoughingCurves.InitialProfile);

                if (InitialProfileError != ProgramGenerationError.NoError)
                {
                    Error = DefineGeneralError();

                    return programCurveData;
                }

                TargetProfileError = IsProfileValid(RoughingCurves.TargetProfile);

                if (TargetProfileError != ProgramGenerationError.NoError)
                {
                    Error = DefineGeneralError();

                    return programCurveData;
                }

                // Profiles that cross each other cannot be roughed from bottom to top, so the
                // build stops with CannotRough.
                if (RoughingCurves.InitialProfile.IntersectsWith(RoughingCurves.TargetProfile))
                {
                    Error = ProgramGenerationError.CannotRough;

                    return programCurveData;
                }

                // The StandardInitialProfile flag is passed as the bool argument, so a standard
                // initial profile always gives a zero translation.
                CurveTranslation = CalculateTransformation(RoughingCurves.InitialProfile, RoughingCurves.StandardInitialProfile);

                // The infeed amount sets the step between roughing passes. The TCP track is only
                // used if the roughing run reports RoughingError.None.
                var roughingFromBottomToTop = new RoughingFromBottomToTop(ProfilingTool, TechnologyData.InfeedAmount);
                var tcpTrackParts = roughingFromBottomToTop.CreateTcpTrack(RoughingCurves.InitialProfile, RoughingCurves.TargetProfile);

                if (roughingFromBottomToTop.Error == RoughingError.None)
                {
                    programCurveData = CreateProgramData(tcpTrackParts, CurveTranslation);
                    ProgramGenerationTools.CorrectTrackFeedAndBAngles(programCurveData);
                }
                else
                {
                    // A failed run leaves programCurveData empty and maps the roughing error into
                    // the profile or general error fields.
                    ConvertPurgeError(roughingFromBottomToTop.Error);
                }
            }

            // This final copy overwrites the values from IsProfileValid with those held by
            // RoughingCurves, including any that ConvertPurgeError just set.
            InitialProfileError = RoughingCurves.InitialProfileError;
            TargetProfileError = RoughingCurves.TargetProfileError;
            Error = DefineGeneralError();
            // ProfileCurves exposes the target profile with allowance and overtravel already
            // added.
            ProfileCurves = RoughingCurves.TargetProfile;

            return programCurveData;
        }

        /// <summary>
        /// For a profile that is not standard, the vector is built from the adjusted Y minimum and
        /// the origin point.
        /// </summary>
        public IVector CalculateTransformation(IEnumerable<IContourCurve> profileCurves, bool isStandardInitialProfile)
        {
            if (isStandardInitialProfile)
            {
                return new Vector(0, 0, 0);
            }

            ExtremumCollection extrema = GetAdjustedExtrema(profileCurves);

            return new Vector(extrema.Minimum, new Point(0, 0, 0));
        }


        /// <summary>
        /// MakeNumericalControlCurves uses the CurveTranslation property, and the loop uses the
        /// parameter. The only call passes CurveTranslation, so both uses get the same vector.
        /// </summary>
        private ProgramCurveData CreateProgramData(List<SectionalHorizontalRoughingLines3D> tcpTrackParts, IVector curveTransformation)
        {
            List<INumericalControlCurve> numericalControlCurves = RoughingTools.MakeNumericalControlCurves(tcpTrackParts, TechnologyData, CurveTranslation);
            for (int index = 0; index < numericalControlCurves.Count; index++)
            {
                // Each NC curve is wrapped again with a contour copy of itself translated by
                // curveTransformation.
                numericalControlCurves[index] = PropertyCurveFactory.CreateNumericalControlCurve(numericalControlCurves[index],
                    PropertyCurveFactory.CreateContourCurve(numericalControlCurves[index], numericalControlCurves[index].Translate(curveTransformation)));
            }

            // X is -OvertravelLeft when the profile origin is on the left, otherwise
            // +OvertravelRight, and Y is -SafetyDistance. For example, origin on the left,
            // OvertravelLeft 5 and SafetyDistance 2 give (-5, -2, 0).
            var startPoint = new Point(TechnologyData.ProfileOriginOnLeftSide ? -TechnologyData.OvertravelLeft : TechnologyData.OvertravelRight, -TechnologyData.SafetyDistance, 0);
            
            numericalControlCurves = RoughingTools.AddStartAndEndNcCurves(numericalControlCurves, TechnologyData.FeedInfeed, SlaveStartPoint ?? startPoint);
            if (TechnologyData.WithSmoothing)
            {
                // Smoothing follows the extended target profile and runs after the approach curves
                // are added, so it sees the complete NC list.
                numericalControlCurves = RoughingTools.AddSmoothingNcCurves(RoughingCurves.TargetProfile, numericalControlCurves, ProfilingTool, TechnologyData.Feed, CurveTranslation);
            }

            // The TCP track is built from the NC curves themselves, with the index list 0 to n-1
            // pairing each TCP curve with the NC curve at the same position.
            return new ProgramCurveData(null, null, null) { NcTrack = numericalControlCurves, TcpTrack = PropertyCurveFactory.CreateTcpTrackCurves(numericalControlCurves.ToList<IContourCurve>(), numericalControlCurves.Select((c, i) => i).ToList()) };
        }

        private ExtremumCollection GetAdjustedExtrema(IEnumerable<IContourCurve> profileCurves)
        {
            // Extrema are taken along Y. Only the minimum is replaced, and the maximum is passed
            // through unchanged.
            ExtremumCollection extremum = profileCurves.ToList().GetExtrema(ExtremumSelectorStore.YSelector);
            return new ExtremumCollection(GetAdjustedMinimum(extremum), extremum.Maximum);
        }

        private IPoint GetAdjustedMinimum(ExtremumCollection extremum)
        {
            // X comes from the wheel edge and Y keeps the profile minimum. With a left edge, a
            // first start X of -5 and OvertravelLeft 5, X becomes 0. Otherwise X is the last end X
            // minus OvertravelRight.
            IPoint minimum = RoughingCurves.GrindingWheel.LeftEdge
                ? new Point(RoughingCurves.InitialProfile.First().StartPoint.X + TechnologyData.OvertravelLeft, extremum.Minimum.Y, 0)
                : new Point(RoughingCurves.InitialProfile.Last().EndPoint.X - TechnologyData.OvertravelRight, extremum.Minimum.Y, 0);

            if (RoughingCurves.StandardInitialProfile && TechnologyData.EndAllowance > 0)
            {
                minimum = new Point(minimum.X, extremum.Minimum.Y + TechnologyData.EndAllowance, 0);
            }

            return minimum;
        }

        /// <summary>
        /// The flange and flank radius errors both map to RoughingCurvesNotInWheel on the matching
        /// profile, and a convex curve that cannot be converted sets CannotRough. Any other error
        /// leaves every field unchanged.
        /// </summary>
        private void ConvertPurgeError(RoughingError roughingError)
        {
            if (roughingError == RoughingError.InitialRadiusOutFlange || roughingError == RoughingError.InitialRadiusOutFlank)
            {
                RoughingCurves.InitialProfileError = roughingError == RoughingError.InitialRadiusOutFlange ? ProgramGenerationError.RoughingCurvesNotInWheel : ProgramGenerationError.RoughingCurvesNotInWheel;
            }

            if (roughingError == RoughingError.TargetRadiusOutFlange || roughingError == RoughingError.TargetRadiusOutFlank)
            {
                RoughingCurves.TargetProfileError = roughingError == RoughingError.TargetRadiusOutFlange ? ProgramGenerationError.RoughingCurvesNotInWheel : ProgramGenerationError.RoughingCurvesNotInWheel;
            }

            if (roughingError == RoughingError.NotConvertibleConvexCurveExists)
            {
                Error = ProgramGenerationError.CannotRough;
            }
        }

        /// <summary>
        /// The priority is the general Error first, then the target error, then the initial error.
        /// For example, Error NoError, target NoError and initial StartOrEndElementNotALine give
        /// StartOrEndElementNotALine.
        /// </summary>
        private ProgramGenerationError DefineGeneralError()
        {
            if (Error == ProgramGenerationError.NoError)
            {
                if (TargetProfileError == ProgramGenerationError.NoError)
                {
                    return InitialProfileError;
                }

                return TargetProfileError;
            }

            return Error;
        }
    }
}
