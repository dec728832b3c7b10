/*
 * Builds the dressing program of a profile wheel in Generate. The injected factory functions are
 * applied to the designer's wheel panel, the technology panel and a deferred lookup of the chosen
 * dresser. The resulting technology data decides the path: double-dresser data goes through the
 * double-dresser builder, postprocessor and program data, and any other data uses the single ones.
 * On top of the base class tests, validity also requires the tool definition reviser to accept the
 * chosen dresser.
 */
using System;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.PostProcessor.Classes;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.ProgramGeneration.Animation;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration.Tools;
using Nortabex.Visualization.Common;
using INumericalControlProgram = Nortabex.BLACKCAMSolution.Common.Nodes.INumericalControlProgram;

namespace Nortabex.BLACKCAMSolution.Core.Programs
{
    /// <summary>
    /// The dressing program of a profile wheel. Its technology comes from the wheel's panel, its technology panel and
    /// the panel of the dresser that the technology chooses (an index into the tree's dressers); 027 decides between
    /// single and double dresser, builds the track and packs the program, 026 writes the NC text for the project's
    /// control unit.
    /// </summary>
    public class ProfileWheelProgram : DesignerProgram<IRoughingModeDesignerNode>
    {
        /// <summary>
        /// The factories arrive as functions of panels, so that Generate can apply them to the
        /// panels it reads at that time.
        /// </summary>
        public ProfileWheelProgram(IRoughingModeDesignerNode designer, IPanelNode technology, IObservableTree observableTree,
            IProjectSettings projectSettings, IProgramStatus programStatus, ValueStore valueStore, ObservableScalingFactor scalingFactor,
            Func<IEdgedWheelPanelItemCollection, IWheelTechnologyPanelItemCollection, Func<IDresserPanelItemCollection>, IProfileWheelTechnologyDataFactory> technologyDataFactory,
            Func<IEdgedWheelPanelItemCollection, Func<IDresserPanelItemCollection>, IAnimationToolDisplayableCollectionFactory> animationFactory,
            Func<IAnimationToolDisplayableCollectionFactory, IProfileWheelProgramDataFactory> programDataFactory,
            IProfileWheelProgramCurveDataBuilderFactory builderFactory, IPostProcessorFactory postProcessorFactory, IToolDefinitionReviser reviser)
            : base(designer, technology, observableTree, projectSettings, programStatus, valueStore, scalingFactor, postProcessorFactory)
        {
            Reviser = reviser;
            TechnologyDataFactory = technologyDataFactory;
            AnimationFactory = animationFactory;
            ProgramDataFactory = programDataFactory;
            BuilderFactory = builderFactory;
        }

        private Func<IEdgedWheelPanelItemCollection, IWheelTechnologyPanelItemCollection, Func<IDresserPanelItemCollection>, IProfileWheelTechnologyDataFactory> TechnologyDataFactory { get; }
        private Func<IEdgedWheelPanelItemCollection, Func<IDresserPanelItemCollection>, IAnimationToolDisplayableCollectionFactory> AnimationFactory { get; }
        private Func<IAnimationToolDisplayableCollectionFactory, IProfileWheelProgramDataFactory> ProgramDataFactory { get; }
        private IProfileWheelProgramCurveDataBuilderFactory BuilderFactory { get; }
        private IToolDefinitionReviser Reviser { get; }
        private IWheelTechnologyPanelItemCollection TechnologyItems => (IWheelTechnologyPanelItemCollection)Technology.Items;
        /// <summary>
        /// Dressers, not wheels: the technology's Dresser value indexes the dressers root.
        /// </summary>
        protected override IObservableNode ToolsRoot => ObservableTree.DressersRoot;
        protected override int ToolIndex => TechnologyItems.Dresser.CurrentValue;
        /// <summary>
        /// Feeds the base IsToolAccepted; a false result there sets the invalid-tool status message
        /// and makes CanGenerate return false.
        /// </summary>
        protected override bool IsToolValid() => Reviser.IsDresserValid(ToolItems());

        public override IProgramData Generate(IInputCurves inputCurves, SpatialDiagramPerspective spatialPerspective)
        {
            ProgramStatus.ResetStrings();
            // The designer's own panel must be edged, such as a profile or thread wheel, or this
            // cast throws.
            var wheel = (IEdgedWheelPanelItemCollection)Designer.Items;
            // DresserItems is passed as a method group, not called, so the dresser panel is looked
            // up only when the factory asks for it. The result must be contour-parallel technology
            // data or the cast throws.
            var technologyData = (ProfileWheelContourParallelTechnologyData)TechnologyDataFactory(wheel, TechnologyItems, DresserItems)
                .CreateProfileWheelTechnologyData(inputCurves, ProjectSettings, Designer.IsLeftSelected);
            // Built once and shared by both paths: it is handed to ProgramDataFactory and also
            // creates the animation displayables.
            var animationFactory = AnimationFactory(wheel, DresserItems);

            // Double-dresser data is a more specific kind of the contour-parallel data, so this
            // test picks it out; all other data falls through to the single-dresser path.
            if (technologyData is ProfileWheelContourParallelDoubleDresserTechnologyData doubleDresser)
            {
                // The builder receives ProgramStatus, the same object that is later passed on to
                // the program data.
                var doubleDresserBuilder = (ProfileWheelProgramCurveDataBuilder)BuilderFactory.CreateDoubleDresserBuilder(inputCurves, doubleDresser, ProgramStatus);
                var doubleDresserCurveData = doubleDresserBuilder.BuildProgramCurveData(inputCurves);
                // The settings match the single path, but they are wrapped in the double-dresser
                // settings type and sent to the double-dresser postprocessor. The control unit
                // comes from the project settings, not from the technology data.
                var doubleDresserNcCode = PostProcessorFactory.CreateProfileWheelDoubleDresserPostprocessor(ProjectSettings.CurrentControlUnitType, doubleDresserCurveData.NcTrack,
                    new ProgramSettingsProfileWheelDoubleDresser(technologyData.ProgramName, Digits, technologyData.FromLeftToRight,
                    technologyData.IsRelativeProgram, technologyData.GrindingWheel.IsLeftEdge, technologyData.GrindingWheelWidth, technologyData.GrindingWheel.DressingDirection), ScalingFactor.IsImperial).CreateNcProgram();
                // Returning here means the single-dresser steps below never run for double-dresser
                // data.
                return ProgramDataFactory(animationFactory).CreateProfileWheelDoubleDresserProgramData(doubleDresserCurveData, doubleDresser, spatialPerspective, ProgramStatus,
                    doubleDresserBuilder, doubleDresserNcCode, animationFactory.CreateAnimationDisplayableCollectionProfileWheelDoubleDresser(doubleDresserCurveData, doubleDresser));
            }

            // Single-dresser path: the general technology data goes to the plain builder.
            var builder = (ProfileWheelProgramCurveDataBuilder)BuilderFactory.CreateBuilder(inputCurves, technologyData, ProgramStatus);
            var curveData = builder.BuildProgramCurveData(inputCurves);
            var ncCode = PostProcessorFactory.CreateProfileWheelPostprocessor(ProjectSettings.CurrentControlUnitType, curveData.NcTrack,
                new ProgramSettingsProfileWheel(technologyData.ProgramName, Digits, technologyData.FromLeftToRight,
                    technologyData.IsRelativeProgram, technologyData.GrindingWheel.IsLeftEdge, technologyData.GrindingWheelWidth, technologyData.GrindingWheel.DressingDirection), ScalingFactor.IsImperial).CreateNcProgram();
            return ProgramDataFactory(animationFactory).CreateProfileWheelProgramData(curveData, technologyData, spatialPerspective, ProgramStatus, builder, ncCode,
                animationFactory.CreateAnimationDisplayableCollectionProfileWheel(curveData, technologyData));
        }

        /// <summary>
        /// Resolves the dresser at call time through the base ToolItems, using the technology's
        /// current Dresser value. It throws if that panel is not a dresser panel.
        /// </summary>
        private IDresserPanelItemCollection DresserItems() => (IDresserPanelItemCollection)ToolItems();
    }
}
