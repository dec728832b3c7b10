/*
 * Builds the out-of-round grinding program in a single Generate call. It gathers the workpiece
 * flags, the technology panel values, the chosen wheel and some stored defaults into one
 * generation data object. It then picks a curve data builder by control unit type to turn the
 * input curves into an NC track, and has a postprocessor write the NC code from that track. The
 * animation graphs are built from the same data. Generate relies on CanGenerate having returned
 * true, since ToolItems indexes the wheels root by the technology's wheel choice.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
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
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.OutOfRound;
using Nortabex.Visualization.Common;
using INumericalControlProgram = Nortabex.BLACKCAMSolution.Common.Nodes.INumericalControlProgram;

namespace Nortabex.BLACKCAMSolution.Core.Programs
{
    /// <summary>
    /// The grinding program of an out-of-round workpiece: its technology comes from the workpiece's panel, its
    /// technology panel and the wheel that the technology chooses (an index into the tree's wheels), the side of the
    /// grinding from the settings; 027's builder of the project's control unit builds the track, 026 writes the NC text.
    /// </summary>
    public class OutOfRoundWorkpieceProgram : DesignerProgram<IWorkpieceDesignerNode>
    {
        /// <summary>
        /// The wheel, spline, frame and graph factories are kept for Generate; everything else goes
        /// to the shared base.
        /// </summary>
        public OutOfRoundWorkpieceProgram(IWorkpieceDesignerNode designer, IPanelNode technology, IObservableTree observableTree, IProjectSettings projectSettings,
            IProgramStatus programStatus, ValueStore valueStore, ObservableScalingFactor scalingFactor, IGrindingWheelFactory grindingWheelFactory,
            IConverterSplines converterSplines, IPostProcessorFactory postProcessorFactory, IFrameBuilderFactory frameBuilderFactory, IDiagramGraphFactory diagramGraphFactory)
            : base(designer, technology, observableTree, projectSettings, programStatus, valueStore, scalingFactor, postProcessorFactory)
        {
            GrindingWheelFactory = grindingWheelFactory;
            ConverterSplines = converterSplines;
            FrameBuilderFactory = frameBuilderFactory;
            DiagramGraphFactory = diagramGraphFactory;
        }

        private IGrindingWheelFactory GrindingWheelFactory { get; }
        private IConverterSplines ConverterSplines { get; }
        private IFrameBuilderFactory FrameBuilderFactory { get; }
        private IDiagramGraphFactory DiagramGraphFactory { get; }
        /// <summary>
        /// The cast runs on every read, so a technology node with another kind of panel throws when
        /// it is read, not at construction.
        /// </summary>
        private IOutOfRoundWorkpieceTechnologyPanelItemCollection TechnologyItems => (IOutOfRoundWorkpieceTechnologyPanelItemCollection)Technology.Items;
        protected override IObservableNode ToolsRoot => ObservableTree.WheelsRoot;
        /// <summary>
        /// This is the wheel's index among the children of the wheels root; CanGenerate checks that
        /// it is below the count before ToolItems uses it.
        /// </summary>
        protected override int ToolIndex => TechnologyItems.Wheel.CurrentValue;

        public override IProgramData Generate(IInputCurves inputCurves, SpatialDiagramPerspective spatialPerspective)
        {
            ProgramStatus.ResetStrings();
            var items = TechnologyItems;
            var workpiece = (IWorkpiecePanelItemCollection)Designer.Items;
            // Here the panel is cast to the common wheel interface, but the graphs below cast the
            // same panel to the edgeless interface. So the chosen wheel must be an edgeless kind,
            // such as a standard or radius wheel, or that later cast throws.
            var wheel = (IWheelPanelItemCollection)ToolItems();
            // Passing true puts the origin at the left edge. The frame builder below gets the same
            // true, so the wheel and its frame agree.
            var grindingWheel = GrindingWheelFactory.CreateProfilingWheel(wheel, true);
            // Read from the stored default value, not from any panel item.
            var behindCenter = ValueStore.OutOfRoundTechnologyValues.IsGrindBehindCenterLine.Default;
            // Only RotationDirection.CCWcPos counts as counter-clockwise; every other member gives
            // false.
            var counterClockWise = items.RotationDirection.CurrentValue == RotationDirection.CCWcPos;
            // All inputs are packed once. The builder, the postprocessor settings and the returned
            // data then read this object or the locals above, so they all agree.
            var technologyData = new OutOfRoundProgramGenerationData(workpiece.IsExternalGrinding, items.GetProgramName(), items.RotationsPerMinute.CurrentValue,
                counterClockWise, items.FeedType.CurrentValue, wheel.Diameter.CurrentValue, behindCenter, items.IsToolOffset.CurrentValue,
                items.LiftValue.CurrentValue, items.SharpEdges.CurrentValue, items.IsCalculateMinWheelDiameter.CurrentValue, items.MaximumFormDeviation.CurrentValue,
                items.IsCenterHeightErrorCorrection.CurrentValue, items.IsIgnoreInnerCorners.CurrentValue, grindingWheel, ProjectSettings.CurrentControlUnitType);
            // The builder turns the input curves into curve data whose NcTrack feeds both the
            // postprocessor and the CNC program graph.
            var curveData = Builder(technologyData).BuildProgramCurveData(inputCurves);
            // The settings repeat values from technologyData and add the created wheel's dressing
            // direction and Digits, the decimal count from the creation options' default. The
            // imperial flag travels alongside, and CreateNcProgram returns the text.
            var ncCode = PostProcessorFactory.CreateOutOfRoundPostprocessor(technologyData.ControlUnitType, curveData.NcTrack,
                new ProgramSettingsOutOfRound(technologyData.ProgramName, Digits, technologyData.ExternalGrinding,
                    counterClockWise, technologyData.RotationsPerMinute, technologyData.SharpEdges, technologyData.IsToolOffset, technologyData.ConstantFeedType, behindCenter,
                    technologyData.WheelDiameter, grindingWheel.DressingDirection), ScalingFactor.IsImperial).CreateNcProgram();
            // The workpiece has no width of its own: its 3D body is as wide as the wheel that grinds it.
            var graphs = new AnimationGraphsOutOfRoundWorkpiece(DiagramGraphFactory.CreateOutOfRoundWheel2D(technologyData.WheelDiameter / 2),
                DiagramGraphFactory.CreateOutOfRoundWheel(FrameBuilderFactory.CreateFrameBuilderForEdgelessWheels((IEdgeLessWheelPanelItemCollection)wheel, true), grindingWheel),
                DiagramGraphFactory.CreateOutOfRoundWorkpiece2D(technologyData.ExternalGrinding, inputCurves.Curves, true),
                DiagramGraphFactory.CreateOutOfRoundWorkpiece(inputCurves.Curves, technologyData.ExternalGrinding, grindingWheel.GrindingWheel.Width),
                DiagramGraphFactory.CreateContourGraphForAnimation(inputCurves.Curves, true), DiagramGraphFactory.CreateCncProgram(0, curveData.NcTrack, false));
            // The status's NcCodeComment is read as it stands after generation and returned with
            // the curve data and graphs.
            return new OutOfRoundWorkpieceProgramData(technologyData.ExternalGrinding, behindCenter, technologyData.RotationDirection, technologyData.ConstantFeedType,
                technologyData.RotationsPerMinute, technologyData.WheelDiameter, technologyData.ProgramName, ncCode, ProgramStatus.NcCodeComment, curveData, spatialPerspective, graphs);
        }

        /// <summary>
        /// The builder of the control unit: the Heidenhain ones offset the tool themselves when the technology asks
        /// for it (by the machine's centre height error when it is to be corrected), the Fanuc 31i-400 has its own.
        /// </summary>
        private OutOfRoundProgramCurveDataBuilder Builder(OutOfRoundProgramGenerationData data)
        {
            // Zero stands for no correction. For example, a stored error of 0.02 is passed when
            // the flag is set, and 0 is passed otherwise; only the tool offset builders receive
            // it.
            var centerHeightError = data.IsCenterHeightErrorCorrection ? ValueStore.MachineOptionsValues.CenterHeightError.Default : 0;
            // This exact control unit type is tested before the broader family test below, so it
            // gets its own builders even if that test would also match it.
            if (data.ControlUnitType == ControlUnitType.HeidenhainGRINDplus_H640_17)
                return data.IsToolOffset ? new OutOfRoundProgramCurveDataBuilderHeidenhain64017ToolOffset(data, ConverterSplines, centerHeightError)
                    : new OutOfRoundProgramCurveDataBuilderHeidenhain64017(data, ConverterSplines, false);
            if (data.ControlUnitType.IsHeidenhain())
                return data.IsToolOffset ? new OutOfRoundProgramCurveDataBuilderHeidenhainToolOffset(data, ConverterSplines, centerHeightError)
                    : new OutOfRoundProgramCurveDataBuilderHeidenhain(data, ConverterSplines, false);
            // Every type that matches neither test arrives here. The one named type gets its own
            // builder and all remaining types get the other one. The cast to the base type gives
            // both branches of the conditional a common type.
            return data.ControlUnitType == ControlUnitType.Fanuc31i_400 ? new OutOfRoundProgramCurveDataBuilderFanuc31ib400(data, ConverterSplines)
                : (OutOfRoundProgramCurveDataBuilder)new OutOfRoundProgramCurveDataBuilderFanuc31ix300(data, ConverterSplines);
        }
    }
}
