/*
 * Builds a wheel's roughing program in Generate. It resets the status and takes the roughing
 * diagram's contours as the starting profile. It then builds the roughing curves toward the given
 * input curves and turns them, with the technology data, into a program track. The type of the
 * technology data picks the double-dresser or the single-dresser postprocessor and program data.
 * The overrides ToolsRoot, ToolIndex and IsToolValid make the dresser this program's tool: the
 * dressers root, the index chosen on the technology panel, and a check of that dresser alone and
 * against the infeed.
 */
using System;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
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
using Nortabex.ProgramGeneration.Roughing;
using Nortabex.ProgramGeneration.Tools;
using Nortabex.Visualization.Common;
using INumericalControlProgram = Nortabex.BLACKCAMSolution.Common.Nodes.INumericalControlProgram;

namespace Nortabex.BLACKCAMSolution.Core.Programs
{
    /// <summary>
    /// The roughing program of a wheel in roughing mode: it roughs from the contour of the roughing diagram (none: the
    /// standard flat stock) down to the profile it is given. Its technology comes from the wheel's panel, its roughing
    /// technology panel and the panel of the dresser that the technology chooses; 027 builds the track for a single or
    /// double dresser and packs the program, 026 writes the NC text, shifted by the track's curve translation.
    /// </summary>
    public class ProfileWheelRoughingProgram : DesignerProgram<IRoughingModeDesignerNode>
    {
        /// <summary>
        /// Only the postprocessor factory goes to the base with the shared services; the other
        /// factories stay here for Generate, and the reviser for IsToolValid.
        /// </summary>
        public ProfileWheelRoughingProgram(IRoughingModeDesignerNode designer, IPanelNode technology, IObservableTree observableTree,
            IProjectSettings projectSettings, IProgramStatus programStatus, ValueStore valueStore, ObservableScalingFactor scalingFactor,
            IGrindingWheelFactory grindingWheelFactory, IRoughingCurvesFactory roughingCurvesFactory, IProfileWheelRoughingTechnologyFactory technologyFactory,
            IProfileWheelRoughingBuilderFactory builderFactory,
            Func<IEdgedWheelPanelItemCollection, Func<IDresserPanelItemCollection>, IAnimationToolDisplayableCollectionFactory> animationFactory,
            Func<IAnimationToolDisplayableCollectionFactory, IProfileWheelProgramDataFactory> programDataFactory, IPostProcessorFactory postProcessorFactory,
            IToolDefinitionReviser reviser)
            : base(designer, technology, observableTree, projectSettings, programStatus, valueStore, scalingFactor, postProcessorFactory)
        {
            Reviser = reviser;
            GrindingWheelFactory = grindingWheelFactory;
            RoughingCurvesFactory = roughingCurvesFactory;
            TechnologyFactory = technologyFactory;
            BuilderFactory = builderFactory;
            AnimationFactory = animationFactory;
            ProgramDataFactory = programDataFactory;
        }

        private IGrindingWheelFactory GrindingWheelFactory { get; }
        private IRoughingCurvesFactory RoughingCurvesFactory { get; }
        private IProfileWheelRoughingTechnologyFactory TechnologyFactory { get; }
        private IProfileWheelRoughingBuilderFactory BuilderFactory { get; }
        /// <summary>
        /// Given the wheel panel and a getter for the dresser panel, it makes the animation
        /// factory; Generate then hands that factory to ProgramDataFactory.
        /// </summary>
        private Func<IEdgedWheelPanelItemCollection, Func<IDresserPanelItemCollection>, IAnimationToolDisplayableCollectionFactory> AnimationFactory { get; }
        private Func<IAnimationToolDisplayableCollectionFactory, IProfileWheelProgramDataFactory> ProgramDataFactory { get; }
        private IToolDefinitionReviser Reviser { get; }
        /// <summary>
        /// The cast holds only when the technology node's items are a wheel roughing technology
        /// collection; otherwise every use throws InvalidCastException.
        /// </summary>
        private IWheelRoughingTechnologyPanelItemCollection TechnologyItems => (IWheelRoughingTechnologyPanelItemCollection)Technology.Items;
        protected override IObservableNode ToolsRoot => ObservableTree.DressersRoot;
        /// <summary>
        /// The dresser is picked by the index the technology panel holds at the moment of the call,
        /// so changing that choice changes the tool.
        /// </summary>
        protected override int ToolIndex => TechnologyItems.Dresser.CurrentValue;
        /// <summary>
        /// Both checks must pass: the dresser on its own, then the dresser against the technology's
        /// infeed; the second is skipped when the first fails.
        /// </summary>
        protected override bool IsToolValid() => Reviser.IsDresserValid(ToolItems()) && Reviser.IsDresserValidWithInfeed(DresserItems(), TechnologyItems);

        public override IProgramData Generate(IInputCurves inputCurves, SpatialDiagramPerspective spatialPerspective)
        {
            // Clears the messages of an earlier run, so the result carries only this run's; the
            // builder created below reports into the same status.
            ProgramStatus.ResetStrings();
            var wheel = (IEdgedWheelPanelItemCollection)Designer.Items;
            // Each contour graph of the roughing diagram adds its curve; with no contour graph the
            // list is empty.
            var initialProfile = Designer.RoughingDiagram.GetGraphs<IContourGraph>().Select(x => x.ContourCurve).ToList();
            var roughingCurves = RoughingCurvesFactory.CreateRoughingCurves(initialProfile, inputCurves.Curves.ToList(), GrindingWheelFactory.CreateWheel(wheel));
            // DresserItems is passed as a method, not called, so the dresser panel is read only
            // when the factory asks for it.
            var technologyData = TechnologyFactory.CreateTechnologyData(DresserItems, TechnologyItems, wheel, roughingCurves);
            // The cast assumes the builder returns roughing curve data; the NcTrack and
            // CurveTranslation used by both branches come from it.
            var curveData = (IProgramCurveDataRoughing)BuilderFactory.CreateBuilder(technologyData, ProgramStatus).BuildProgramCurveData(roughingCurves);
            var animationFactory = AnimationFactory(wheel, DresserItems);
            var grindingWheel = technologyData.GrindingWheel;

            // Double-dresser data gets its own postprocessor, and its program data takes the
            // roughing curves and the wheel panel instead of a prebuilt animation collection.
            if (technologyData is ProfileWheelRoughingDoubleDresserTechnologyData doubleDresser)
            {
                // Both branches pass the same settings values: program name, digits, curve
                // translation, and the wheel's angle, edge side, width and dressing direction;
                // IsImperial sets the unit of the output.
                var doubleDresserNcCode = PostProcessorFactory.CreateProfileWheelDoubleDresserRoughingPostprocessor(ProjectSettings.CurrentControlUnitType, curveData.NcTrack,
                    new ProgramSettingsProfileWheelRoughingDoubleDresser(technologyData.ProgramName, Digits, curveData.CurveTranslation, grindingWheel.GrindingWheel.Angle,
                        grindingWheel.IsLeftEdge, grindingWheel.GrindingWheel.Width, grindingWheel.DressingDirection), ScalingFactor.IsImperial).CreateNcProgram();
                return ProgramDataFactory(animationFactory).CreateProfileWheelDoubleDresserRoughingProgramData(curveData, doubleDresser, spatialPerspective, roughingCurves,
                    wheel, curveData.CurveTranslation, ProgramStatus, doubleDresserNcCode);
            }

            var ncCode = PostProcessorFactory.CreateProfileWheelRoughingPostprocessor(ProjectSettings.CurrentControlUnitType, curveData.NcTrack,
                new ProgramSettingsProfileWheelRoughing(technologyData.ProgramName, Digits, curveData.CurveTranslation, grindingWheel.GrindingWheel.Angle,
                    grindingWheel.IsLeftEdge, grindingWheel.GrindingWheel.Width, grindingWheel.DressingDirection), ScalingFactor.IsImperial).CreateNcProgram();
            // Only the single-dresser path builds its animation collection here, from the same
            // curve data, technology, wheel and translation.
            return ProgramDataFactory(animationFactory).CreateProfileWheelRoughingProgramData(curveData, technologyData, spatialPerspective, ProgramStatus, ncCode,
                animationFactory.CreateAnimationDisplayableCollectionProfileWheelRoughing(curveData, technologyData, wheel, curveData.CurveTranslation));
        }

        /// <summary>
        /// Casts the current tool's panel items to the dresser collection; if the selected tool's
        /// items are not a dresser collection, the cast throws.
        /// </summary>
        private IDresserPanelItemCollection DresserItems() => (IDresserPanelItemCollection)ToolItems();
    }
}
