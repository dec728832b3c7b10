/*
 * Chooses and creates the curve data builder for profile wheel dressing. For double dressers with
 * double processing it returns the two-run double-dresser builder. Otherwise it works out how the
 * profile splits between the two tools, in downwards orientation, mirroring the profile and both
 * tools at the X axis for upwards dressing. It then returns an optimized double-dresser builder if
 * the secondary tool gets part of the profile, or a single-dresser builder with the primary tool
 * if it gets none. Single-dresser programs get a plain builder with the right-side profiling
 * setup.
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
    using Nortabex.Geometry.Tools.Profiling;
    using Nortabex.Geometry.Tools.Profiling.DataClasses;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Extensions;
    using Nortabex.Geometry.Tools.Profiling.Interfaces;
    using Nortabex.ProgramGeneration.Tools;
    using SeparatedDoubleDresserProfilingData = Nortabex.Geometry.Tools.Profiling.SeparatedDoubleDresserProfilingData;

    public class ProfileWheelProgramCurveDataBuilderFactory : IProfileWheelProgramCurveDataBuilderFactory
    {
        public ProfileWheelProgramCurveDataBuilderFactory(
            [NotNull] IConverterSplines converterSplines, 
            [NotNull] IDoubleDresserProfilingDataFactory doubleDresserProfilingDataFactory, 
            [NotNull] IOptimizedDoubleDresserProfileFactory optimizedDoubleDresserProfileFactory, 
            [NotNull] ISeparatedDoubleDresserProfilingDataFactory separatedDoubleDresserProfilingDataFactory,
            [NotNull] IToolArcsDeleter toolArcsDeleter)
        {
            ConverterSplines = converterSplines;
            DoubleDresserProfilingDataFactory = doubleDresserProfilingDataFactory;
            OptimizedDoubleDresserProfileFactory = optimizedDoubleDresserProfileFactory;
            SeparatedDoubleDresserProfilingDataFactory = separatedDoubleDresserProfilingDataFactory;
            ToolArcsDeleter = toolArcsDeleter;
        }

        [NotNull]
        public IConverterSplines ConverterSplines { get; }

        [NotNull]
        private IToolArcsDeleter ToolArcsDeleter { get; }

        [NotNull]
        private IDoubleDresserProfilingDataFactory DoubleDresserProfilingDataFactory { get; }

        [NotNull]
        private IOptimizedDoubleDresserProfileFactory OptimizedDoubleDresserProfileFactory { get; }

        [NotNull]
        private ISeparatedDoubleDresserProfilingDataFactory SeparatedDoubleDresserProfilingDataFactory { get; }

        /// <summary>
        /// The profile split is computed in downwards orientation, so for upwards dressing the
        /// curves are mirrored here and the tools are mirrored in
        /// CreateSeparatedDoubleDresserProfilingData, keeping both consistent.
        /// </summary>
        [NotNull]
        public IProfileWheelProgramCurveDataBuilder CreateDoubleDresserBuilder([NotNull] IInputCurves profileCurves, [NotNull] ProfileWheelContourParallelDoubleDresserTechnologyData profileWheelTechnologyData, [NotNull] IProgramStatus programStatus)
        {
            // Double processing skips the split analysis; the returned builder dresses the whole
            // profile once with each tool.
            if (profileWheelTechnologyData.IsDoubleProcessing)
            {
                return new ProfileWheelDoubleDresserProgramCurveDataBuilder(profileWheelTechnologyData, ToolArcsDeleter, programStatus);
            }

            var profilingCurves = profileWheelTechnologyData.GrindingWheel.DressingDirection == DressingDirection.Downwards
                                      ? profileCurves.Curves
                                      : profileCurves.Curves.Mirror(new SimpleAxis(new Vector(1, 0, 0)));

            // The split data and the same curves go to the optimizer, so both work in the same
            // orientation.
            var data = CreateSeparatedDoubleDresserProfilingData(profilingCurves, profileWheelTechnologyData);
            var optimizedProfile = OptimizedDoubleDresserProfileFactory.Create(data, profilingCurves);

            
            // An empty primary profile is rejected with NotSupportedException. An empty secondary
            // profile is allowed and leads to the single-dresser fallback below.
            if (!optimizedProfile.PrimaryProfile.Any())
            {
                throw new System.NotSupportedException("Primary Dresser not used!");
            }

            // The secondary tool covers part of the profile, so the builder gets the split data
            // and the optimized profile, which it uses to dress with both tools.
            if (optimizedProfile.SecondaryProfile.Any())
            {
                return new OptimizedProfileWheelDoubleDresserProgramCurveDataBuilder(data, optimizedProfile, profileWheelTechnologyData, ToolArcsDeleter, programStatus);
            }

            // The secondary tool covers none of the profile, so a single-dresser builder is
            // returned with the primary tool. Direction, origin side and wheel container are taken
            // unchanged, and this builder receives neither the split data nor the mirrored curves.
            return new ProfileWheelProgramCurveDataBuilder(
                    new ProfileWheelContourParallelTechnologyData(
                        profileWheelTechnologyData.OvertravelLeft,
                        profileWheelTechnologyData.OvertravelRight,
                        profileWheelTechnologyData.SafetyPosition,
                        profileWheelTechnologyData.Feed,
                        profileWheelTechnologyData.FromLeftToRight,
                        profileWheelTechnologyData.ProfileOriginOnLeftSide,
                        profileWheelTechnologyData.GrindingWheelWidth,
                        new SingleDresser(profileWheelTechnologyData.ToolContainer.PrimaryTool),
                        profileWheelTechnologyData.IsRelativeProgram,
                        profileWheelTechnologyData.ProgramName,
                        profileWheelTechnologyData.GrindingWheel,
                        OffsetTechnology.CalculatedInBlackCam,
                        profileWheelTechnologyData.ConverterSplines),
                    new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner()),
                    ToolArcsDeleter,
                    programStatus);

        }

        /// <summary>
        /// Uses the same right-side profiling setup that CreateDoubleDresserBuilder uses in its
        /// single-dresser fallback.
        /// </summary>
        public IProfileWheelProgramCurveDataBuilder CreateBuilder(IInputCurves profileCurves, ProfileWheelContourParallelTechnologyData profileWheelTechnologyData, IProgramStatus programStatus)
        {
            var profilingAndCorrectionData = new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner());
            return new ProfileWheelProgramCurveDataBuilder(profileWheelTechnologyData, profilingAndCorrectionData, ToolArcsDeleter, programStatus);
        }

        /// <summary>
        /// The curves passed in are already mirrored for upwards dressing, so both tools are
        /// mirrored at the X axis here to match. For downwards dressing the tools and curves are
        /// used as given.
        /// </summary>
        private SeparatedDoubleDresserProfilingData CreateSeparatedDoubleDresserProfilingData(List<IContourCurve> profileCurves, ProfileWheelContourParallelDoubleDresserTechnologyData profileWheelTechnologyData)
        {

            if (profileWheelTechnologyData.GrindingWheel.DressingDirection == DressingDirection.Downwards)
            {
                return SeparatedDoubleDresserProfilingDataFactory.Create(
                    profileWheelTechnologyData.ToolContainer.PrimaryTool, 
                    profileWheelTechnologyData.ToolContainer.SecondaryTool, 
                    profileCurves);
            }

            var firstToolMirrored = profileWheelTechnologyData.ToolContainer.PrimaryTool.MirrorToolAtXAxis();
            var secondToolMirrored = profileWheelTechnologyData.ToolContainer.SecondaryTool.MirrorToolAtXAxis();

            return SeparatedDoubleDresserProfilingDataFactory.Create(
                firstToolMirrored, 
                secondToolMirrored, 
                profileCurves);
        }

    }
}
