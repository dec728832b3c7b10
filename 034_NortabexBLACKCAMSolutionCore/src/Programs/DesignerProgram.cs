using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.PostProcessor.Classes;
using Nortabex.ProgramGeneration;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;
using INumericalControlProgram = Nortabex.BLACKCAMSolution.Common.Nodes.INumericalControlProgram;

namespace Nortabex.BLACKCAMSolution.Core.Programs
{
    /// <summary>
    /// What the programs of a designer share: the designer, its technology panel, the tool of the tree that the
    /// technology chooses (an index into the children of a root), and the settings that the NC text is written with.
    /// </summary>
    public abstract class DesignerProgram<TDesigner> : INumericalControlProgram where TDesigner : IPanelNode
    {
        protected DesignerProgram(TDesigner designer, IPanelNode technology, IObservableTree observableTree, IProjectSettings projectSettings,
            IProgramStatus programStatus, ValueStore valueStore, ObservableScalingFactor scalingFactor, IPostProcessorFactory postProcessorFactory)
        {
            Designer = designer;
            Technology = technology;
            ObservableTree = observableTree;
            ProjectSettings = projectSettings;
            ProgramStatus = programStatus;
            ValueStore = valueStore;
            ScalingFactor = scalingFactor;
            PostProcessorFactory = postProcessorFactory;
        }

        public IProgramStatus ProgramStatus { get; }
        protected TDesigner Designer { get; }
        protected IPanelNode Technology { get; }
        protected IObservableTree ObservableTree { get; }
        protected IProjectSettings ProjectSettings { get; }
        protected ValueStore ValueStore { get; }
        protected ObservableScalingFactor ScalingFactor { get; }
        protected IPostProcessorFactory PostProcessorFactory { get; }
        protected int Digits => ValueStore.CncCreationOptionsValues.DecimalsHeidenhain.Default;

        /// <summary>
        /// The root among whose children the technology chooses the tool, and the index of the chosen one.
        /// </summary>
        protected abstract IObservableNode ToolsRoot { get; }
        protected abstract int ToolIndex { get; }

        public bool CanGenerate() => ToolIndex < ToolsRoot.Children.Count && Designer.Items.AreInputsValid() && Technology.Items.AreInputsValid() && IsToolAccepted();

        /// <summary>
        /// Whether the tool definition reviser accepts the chosen tool; a refused tool leaves 027's text of an invalid
        /// tool as the status message.
        /// </summary>
        private bool IsToolAccepted()
        {
            if (IsToolValid())
                return true;
            ProgramStatus.LocalizedMsgString = ProgramGenerationErrorMessageBuilder.LocalizeError(ProgramStatus.Localizer, ProgramGenerationError.InvalidToolDefined);
            return false;
        }

        protected virtual bool IsToolValid() => true;

        public bool IsRecoverable() => ProgramStatus.Status != ProgramStatusEnum.Error;

        public abstract IProgramData Generate(IInputCurves inputCurves, SpatialDiagramPerspective spatialPerspective);

        /// <summary>
        /// The panel of the tool that the technology chooses.
        /// </summary>
        protected IPanelItemCollection ToolItems() => ((IPanelNode)ToolsRoot.Children[ToolIndex]).Items;
    }
}
