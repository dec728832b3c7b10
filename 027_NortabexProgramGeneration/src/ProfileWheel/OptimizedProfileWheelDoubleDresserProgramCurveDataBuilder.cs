/*
 * Builds the program curve data for each tool of a double dresser from a precomputed optimized
 * double-dresser profile. Each of the two overrides makes a single-tool
 * ProfileWheelProgramCurveDataBuilder from two things: technology data that holds only one
 * dresser, and an OptimizedDoubleDresserTrackFactory tagged Primary or Secondary. That builder
 * then turns the matching profile sequence into curve data without the raw profile check. When the
 * wheel's dressing direction is not Downwards, both overrides use a Downwards copy of the wheel
 * and a tool mirrored at the X axis. The secondary side also inverts the traversal direction and
 * the profile origin side.
 */
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Tools;
using SeparatedDoubleDresserProfilingData = Nortabex.Geometry.Tools.Profiling.SeparatedDoubleDresserProfilingData;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    /// <summary>
    /// Replaces the base class's two per-tool hooks, so each tool's curves come from the optimized
    /// profile.
    /// </summary>
    public class OptimizedProfileWheelDoubleDresserProgramCurveDataBuilder : ProfileWheelDoubleDresserProgramCurveDataBuilder
    {
        /// <summary>
        /// The technology data, arcs deleter and program status go to the base class, and the
        /// overrides read them back as TechnologyData, ToolArcsDeleter and ProgramStatus.
        /// </summary>
        public OptimizedProfileWheelDoubleDresserProgramCurveDataBuilder(SeparatedDoubleDresserProfilingData separatedDoubleDresserProfilingData, OptimizedDoubleDresserProfile optimizedDoubleDresserProfile, ProfileWheelContourParallelDoubleDresserTechnologyData technologyData, IToolArcsDeleter toolArcsDeleter, IProgramStatus programStatus) : base(technologyData, toolArcsDeleter, programStatus)
        {
            SeparatedDoubleDresserProfilingData = separatedDoubleDresserProfilingData;
            OptimizedDoubleDresserProfile = optimizedDoubleDresserProfile;
        }

        /// <summary>
        /// Set once in the constructor and exposed read-only.
        /// </summary>
        public SeparatedDoubleDresserProfilingData SeparatedDoubleDresserProfilingData { get; }
        /// <summary>
        /// Supplies PrimaryProfile and SecondaryProfile; each override calls ToList on one of them,
        /// so every build gets its own list.
        /// </summary>
        private OptimizedDoubleDresserProfile OptimizedDoubleDresserProfile { get; }

        /// <summary>
        /// The curves come from OptimizedDoubleDresserProfile.PrimaryProfile, not from the
        /// profileCurves argument.
        /// </summary>
        protected override ProgramCurveData CreatePrimaryProgramDataBuilder(IInputCurves profileCurves)
        {

            // In the Downwards case the wheel is passed on unchanged, and the primary tool is
            // wrapped in a SingleDresser so the single-tool builder sees exactly one dresser.
            if (TechnologyData.GrindingWheel.DressingDirection == DressingDirection.Downwards)
            {
                // The double-dresser settings are copied field by field, with the offset
                // technology fixed to CalculatedInBlackCam, while the track factory receives the
                // full double-dresser TechnologyData.
                var newBuilder = new ProfileWheelProgramCurveDataBuilder(new ProfileWheelContourParallelTechnologyData(TechnologyData.OvertravelLeft,
                        TechnologyData.OvertravelRight, TechnologyData.SafetyPosition, TechnologyData.Feed,
                        TechnologyData.FromLeftToRight, TechnologyData.ProfileOriginOnLeftSide,
                        TechnologyData.GrindingWheelWidth, new SingleDresser(TechnologyData.ToolContainer.PrimaryTool),
                        TechnologyData.IsRelativeProgram, TechnologyData.ProgramName, TechnologyData.GrindingWheel,
                        OffsetTechnology.CalculatedInBlackCam, TechnologyData.ConverterSplines),
                    new OptimizedDoubleDresserTrackFactory(ProfilingTag.Primary, OptimizedDoubleDresserProfile, TechnologyData), ToolArcsDeleter, ProgramStatus);
                // The builder works on a fresh list made from the primary profile, and its result
                // is returned unchanged.
                return newBuilder.BuildProgramCurveDataWithoutRawProfileCheck(OptimizedDoubleDresserProfile.PrimaryProfile.ToList(), true);
            }

            // In the reverse direction the wheel is copied with DressingDirection.Downwards and the
            // primary tool is mirrored at the X axis, so the normal-direction builder below can
            // generate the curves unchanged. Both changes belong together; mirroring the tool
            // without switching the wheel, or the reverse, mixes the two directions.
            var grindingWheelContainer = TechnologyData.GrindingWheel;
            // Only the direction is replaced; the wheel itself and its GrindingWheelType are kept.
            var reversedGrindingWheel = new GrindingWheelContainer(grindingWheelContainer.GrindingWheel, DressingDirection.Downwards,
                grindingWheelContainer.GrindingWheelType);

            var mirroredPrimaryTool = new SingleDresser(TechnologyData.ToolContainer.PrimaryTool.MirrorToolAtXAxis());
            var primaryTechnologyData = new ProfileWheelContourParallelTechnologyData(TechnologyData.OvertravelLeft,
                TechnologyData.OvertravelRight, TechnologyData.SafetyPosition, TechnologyData.Feed,
                TechnologyData.FromLeftToRight, TechnologyData.ProfileOriginOnLeftSide,
                TechnologyData.GrindingWheelWidth, mirroredPrimaryTool, TechnologyData.IsRelativeProgram,
                TechnologyData.ProgramName, reversedGrindingWheel, OffsetTechnology.CalculatedInBlackCam,
                TechnologyData.ConverterSplines);
            // The track factory gets the original, unmirrored tool container, so only the
            // single-tool data carries the mirrored tool.
            var doubleDresser = TechnologyData.ToolContainer;
            // Double-dresser data for the factory is rebuilt around the Downwards wheel, so the
            // factory and the builder share one wheel direction; IsDoubleProcessing is carried
            // over, and unlike the single-tool data no offset technology is passed.
            var doubleDresserTechnologyData = new ProfileWheelContourParallelDoubleDresserTechnologyData(
                TechnologyData.IsDoubleProcessing, TechnologyData.OvertravelLeft, TechnologyData.OvertravelRight,
                TechnologyData.SafetyPosition, TechnologyData.Feed, TechnologyData.FromLeftToRight,
                TechnologyData.ProfileOriginOnLeftSide, TechnologyData.GrindingWheelWidth, doubleDresser,
                TechnologyData.IsRelativeProgram, TechnologyData.ProgramName, reversedGrindingWheel,
                TechnologyData.ConverterSplines);
            // Pairs the mirrored single-tool data with the factory's double-dresser data, both on
            // the Downwards wheel.
            var reversedBuilder = new ProfileWheelProgramCurveDataBuilder(primaryTechnologyData, new OptimizedDoubleDresserTrackFactory(ProfilingTag.Primary, OptimizedDoubleDresserProfile, doubleDresserTechnologyData), ToolArcsDeleter, ProgramStatus);
            return reversedBuilder.BuildProgramCurveDataWithoutRawProfileCheck(OptimizedDoubleDresserProfile.PrimaryProfile.ToList(), true);
        }

        /// <summary>
        /// Same structure as the primary side, but with the secondary tool, the Secondary tag and
        /// the secondary profile.
        /// </summary>
        protected override ProgramCurveData CreateSecondaryProgramDataBuilder(IInputCurves profileCurves)
        {
            // The secondary tool runs the other way. If FromLeftToRight is true and
            // ProfileOriginOnLeftSide is true, its single-tool data gets false for both.
            if (TechnologyData.GrindingWheel.DressingDirection == DressingDirection.Downwards)
            {
                // The track factory still gets the unaltered double-dresser TechnologyData; only
                // the single-tool settings are inverted.
                var newBuilder = new ProfileWheelProgramCurveDataBuilder(new ProfileWheelContourParallelTechnologyData(TechnologyData.OvertravelLeft,
                        TechnologyData.OvertravelRight, TechnologyData.SafetyPosition, TechnologyData.Feed, !TechnologyData.FromLeftToRight,
                        !TechnologyData.ProfileOriginOnLeftSide, TechnologyData.GrindingWheelWidth,
                        new SingleDresser(TechnologyData.ToolContainer.SecondaryTool),
                        TechnologyData.IsRelativeProgram, TechnologyData.ProgramName, TechnologyData.GrindingWheel,
                        OffsetTechnology.CalculatedInBlackCam, TechnologyData.ConverterSplines),
                    new OptimizedDoubleDresserTrackFactory(ProfilingTag.Secondary, OptimizedDoubleDresserProfile, TechnologyData), ToolArcsDeleter, ProgramStatus);
                return newBuilder.BuildProgramCurveDataWithoutRawProfileCheck(OptimizedDoubleDresserProfile.SecondaryProfile.ToList(), true);
            }
            var grindingWheelContainer = TechnologyData.GrindingWheel;
            // As on the primary side, the wheel and its type are kept and only the direction is
            // forced to Downwards.
            var reversedGrindingWheel = new GrindingWheelContainer(grindingWheelContainer.GrindingWheel, DressingDirection.Downwards, grindingWheelContainer.GrindingWheelType);
            // The secondary tool is mirrored at the X axis to match the Downwards wheel, just as
            // the primary tool is.
            var secondaryTool = TechnologyData.ToolContainer.SecondaryTool.MirrorToolAtXAxis();
            var mirroredSecondaryTool = new SingleDresser(secondaryTool);

            // The negated direction and origin flags apply together with the mirrored tool and the
            // Downwards wheel.
            var secondaryTechnologyData = new ProfileWheelContourParallelTechnologyData(TechnologyData.OvertravelLeft,
                  TechnologyData.OvertravelRight, TechnologyData.SafetyPosition, TechnologyData.Feed, !TechnologyData.FromLeftToRight,
                  !TechnologyData.ProfileOriginOnLeftSide, TechnologyData.GrindingWheelWidth,
                  mirroredSecondaryTool,
                  TechnologyData.IsRelativeProgram, TechnologyData.ProgramName, reversedGrindingWheel, OffsetTechnology.CalculatedInBlackCam, TechnologyData.ConverterSplines
                  );
            var separatedDoubleDresser = TechnologyData.ToolContainer;
            // This factory data keeps the original, non-negated FromLeftToRight and
            // ProfileOriginOnLeftSide values, matching what the primary side passes its factory.
            var doubleDresserTechnologyData = new ProfileWheelContourParallelDoubleDresserTechnologyData(
                TechnologyData.IsDoubleProcessing,
                TechnologyData.OvertravelLeft, TechnologyData.OvertravelRight, TechnologyData.SafetyPosition,
                TechnologyData.Feed, TechnologyData.FromLeftToRight, TechnologyData.ProfileOriginOnLeftSide,
                TechnologyData.GrindingWheelWidth, separatedDoubleDresser, TechnologyData.IsRelativeProgram,
                TechnologyData.ProgramName, reversedGrindingWheel, TechnologyData.ConverterSplines);
            var reversedBuilder = new ProfileWheelProgramCurveDataBuilder(secondaryTechnologyData, new OptimizedDoubleDresserTrackFactory(ProfilingTag.Secondary, OptimizedDoubleDresserProfile, doubleDresserTechnologyData), ToolArcsDeleter, ProgramStatus);
            // Curves are built from a fresh list of the secondary profile, and the result is
            // returned unchanged.
            return reversedBuilder.BuildProgramCurveDataWithoutRawProfileCheck(OptimizedDoubleDresserProfile.SecondaryProfile.ToList(), true);
        }
    }
}
