/*
 * Every designer gets its label from Label and its panel items from a new call to the tool panel
 * items factory. It uses the diagram it is given, or a new one from the diagram builder. Dresser,
 * standard wheel and radius wheel designers need nothing more. Profile and thread wheel designers
 * take two editable diagrams, one for dressing and one for roughing. They then pass through
 * AddChildren, which builds the technology panels, asks the injected delegates for the programs
 * and sets which children show.
 */
using System;
using System.Windows;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Core.Nodes;
using Nortabex.BLACKCAMSolution.Core.Programs;
using Nortabex.Localization;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.NodeFactories
{
    /// <summary>
    /// The tool designers, new or rebuilt by the node mapper: each takes fresh panel items and, unless given one, a
    /// new diagram. A profile wheel designer gets its technology panels and program nodes in the mapper's order; its
    /// dressing programs are profile wheel programs (a thread wheel is dressed as one: 027 builds both alike), its
    /// roughing program a profile wheel roughing program.
    /// </summary>
    public class ToolDesignerNodeFactory : IToolDesignerNodeFactory
    {
        /// <summary>
        /// The program delegates take the designer node and a technology panel, so they can only be
        /// called once both exist, as AddChildren does.
        /// </summary>
        public ToolDesignerNodeFactory(IToolPanelItemsFactory panelItemsFactory, IDiagramBuilder diagramBuilder, IObservableTree observableTree,
            IProjectSettings projectSettings, ILocalizer localizer, Func<IRoughingModeDesignerNode, IPanelNode, ProfileWheelProgram> profileWheelProgramFactory,
            Func<IRoughingModeDesignerNode, IPanelNode, ProfileWheelRoughingProgram> roughingProgramFactory)
        {
            PanelItemsFactory = panelItemsFactory;
            DiagramBuilder = diagramBuilder;
            ObservableTree = observableTree;
            ProjectSettings = projectSettings;
            Localizer = localizer;
            ProfileWheelProgramFactory = profileWheelProgramFactory;
            RoughingProgramFactory = roughingProgramFactory;
        }

        private IToolPanelItemsFactory PanelItemsFactory { get; }
        private IDiagramBuilder DiagramBuilder { get; }
        private IObservableTree ObservableTree { get; }
        private IProjectSettings ProjectSettings { get; }
        private ILocalizer Localizer { get; }
        private Func<IRoughingModeDesignerNode, IPanelNode, ProfileWheelProgram> ProfileWheelProgramFactory { get; }
        private Func<IRoughingModeDesignerNode, IPanelNode, ProfileWheelRoughingProgram> RoughingProgramFactory { get; }

        /// <summary>
        /// Label is resolved before the panel items are created, and DiagramBuilder.Create() runs
        /// only when no diagram is passed.
        /// </summary>
        public IDisplayablePanelNode CreateFormDresserDesignerNode(string label = null, IDiagram diagram = null) =>
            new FormDresserDesignerNode(Label(label, "label.FormDresser"), PanelItemsFactory.CreateFormDresserPanelItems(), diagram ?? DiagramBuilder.Create());

        public IDisplayablePanelNode CreateSingleDresserDesigner(string label = null, IDiagram diagram = null) =>
            new SingleDresserDesignerNode(Label(label, "label.SingleDresser"), PanelItemsFactory.CreateSingleDresserPanelItems(), diagram ?? DiagramBuilder.Create());

        /// <summary>
        /// The double dresser designer is a plain DesignerNode, not a dedicated subclass like the
        /// other dressers.
        /// </summary>
        public IDisplayablePanelNode CreateDoubleDresserDesignerNode(string label = null, IDiagram diagram = null) =>
            new DesignerNode(Label(label, "label.DoubleDresser"), PanelItemsFactory.CreateDoubleDresserPanelItems(), diagram ?? DiagramBuilder.Create());

        public IDisplayablePanelNode CreateStandardWheelDesignerNode(string label = null, IDiagram diagram = null) =>
            new StandardWheelDesignerNode(Label(label, "label.StandardWheel"), PanelItemsFactory.CreateStandardWheelPanelItems(), diagram ?? DiagramBuilder.Create());

        public IDisplayablePanelNode CreateRadiusWheelDesignerNode(string label = null, IDiagram diagram = null) =>
            new RadiusWheelDesignerNode(Label(label, "label.RadiusWheel"), PanelItemsFactory.CreateRadiusWheelPanelItems(), diagram ?? DiagramBuilder.Create());

        /// <summary>
        /// Each missing diagram comes from its own Editable().Create() call, so the dressing and
        /// roughing diagrams are distinct objects; isInRoughingMode decides in AddChildren which
        /// children show.
        /// </summary>
        public IRoughingModeDesignerNode CreateProfileWheelDesignerNode(bool isInRoughingMode = false, string label = null, IDiagram diagram = null, IDiagram roughingDiagram = null) =>
            AddChildren(new ProfileWheelDesignerNode(Label(label, "label.ProfileWheel"), PanelItemsFactory.CreateProfileWheelPanelItems(),
                diagram ?? DiagramBuilder.Editable().Create(), roughingDiagram ?? DiagramBuilder.Editable().Create(), isInRoughingMode));

        public IRoughingModeDesignerNode CreateThreadWheelDesignerNode(bool isInRoughingMode = false, string label = null, IDiagram diagram = null, IDiagram roughingDiagram = null) =>
            AddChildren(new ThreadWheelDesignerNode(Label(label, "label.ThreadWheel"), PanelItemsFactory.CreateThreadedWheelPanelItems(),
                diagram ?? DiagramBuilder.Editable().Create(), roughingDiagram ?? DiagramBuilder.Editable().Create(), isInRoughingMode));

        /// <summary>
        /// A given label is used as it stands, even if another node already has it; only the
        /// localized default is made unique by the tree.
        /// </summary>
        private string Label(string label, string key) => label ?? ObservableTree.GetUniqueLabel(Localizer.Localize(key));

        /// <summary>
        /// Children 0 technology, 1 and 2 programs, 3 roughing technology, 4 roughing program; shown are those of the
        /// mode and of program index 0, as the node mapper shows them.
        /// </summary>
        private IRoughingModeDesignerNode AddChildren(RoughingModeDesignerNode node)
        {
            // The technology panels read node.Label, so the node and its label must exist before
            // they are built.
            var technology = new PanelNode(Localizer.Localize("label.Technology"), PanelItemsFactory.CreateWheelTechnologyPanelItems(node.Label, ObservableTree.DressersRoot, ProjectSettings));
            var roughingTechnology = new PanelNode(Localizer.Localize("label.RoughingTechnology"),
                PanelItemsFactory.CreateWheelRoughingTechnologyPanelItems(node.Label, ObservableTree.DressersRoot, ProjectSettings));
            // The two dressing programs come from two separate delegate calls over the same
            // technology panel, so they are different program objects; the roughing program is
            // bound to the roughing technology panel.
            node.SetChildren(technology, new ProgramNode(Localizer.Localize("label.Program"), ProfileWheelProgramFactory(node, technology)),
                new ProgramNode(Localizer.Localize("label.Program"), ProfileWheelProgramFactory(node, technology)), roughingTechnology, new ProgramNode(Localizer.Localize("label.RoughingProgram"), RoughingProgramFactory(node, roughingTechnology)));
            // Trace: outside roughing mode, children 0 and 1 are visible and 2, 3 and 4 are
            // collapsed; in roughing mode, 0, 1 and 2 are collapsed and 3 and 4 are visible. Index
            // 2 is collapsed in both modes.
            for (var i = 0; i < node.Children.Count; i++)
                node.Children[i].Visibility = i != 2 && (i >= 3) == node.IsInRoughingMode ? Visibility.Visible : Visibility.Collapsed;
            return node;
        }
    }
}
