/*
 * Builds profile and out-of-round workpiece designers. Each gets its label from Label, its panel
 * items from the workpiece panel items factory, and either the diagram it is given or one from a
 * workpiece-specific diagram builder method. Its children are then attached through SetChildren.
 * Only the out-of-round designer gets a program, from the injected delegate. That delegate takes
 * the node and its technology panel, so it runs after both are built. Both profile program nodes
 * get null.
 */
using System;
using System.Windows;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Core.Nodes;
using Nortabex.BLACKCAMSolution.Core.Programs;
using Nortabex.Localization;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.NodeFactories
{
    /// <summary>
    /// The workpiece designers, new or rebuilt by the node mapper, with fresh panel items, their technology panel and
    /// their program nodes in the mapper's order (no profile workpiece program class is in this build).
    /// </summary>
    public class WorkpieceDesignerNodeFactory : IWorkpieceDesignerNodeFactory
    {
        /// <summary>
        /// The delegate makes the out-of-round program for a given designer and technology panel.
        /// </summary>
        public WorkpieceDesignerNodeFactory(IWorkpiecePanelItemsFactory panelItemsFactory, IDiagramBuilder diagramBuilder, IObservableTree observableTree,
            IProjectSettings projectSettings, ILocalizer localizer, Func<IWorkpieceDesignerNode, IPanelNode, OutOfRoundWorkpieceProgram> outOfRoundProgramFactory)
        {
            PanelItemsFactory = panelItemsFactory;
            DiagramBuilder = diagramBuilder;
            ObservableTree = observableTree;
            ProjectSettings = projectSettings;
            Localizer = localizer;
            OutOfRoundProgramFactory = outOfRoundProgramFactory;
        }

        private IWorkpiecePanelItemsFactory PanelItemsFactory { get; }
        private IDiagramBuilder DiagramBuilder { get; }
        private IObservableTree ObservableTree { get; }
        private IProjectSettings ProjectSettings { get; }
        private ILocalizer Localizer { get; }
        private Func<IWorkpieceDesignerNode, IPanelNode, OutOfRoundWorkpieceProgram> OutOfRoundProgramFactory { get; }

        /// <summary>
        /// Children 0 technology, 1 and 2 programs, of which program index 0 shows the first. No global settings class
        /// is in this build, so the technology panel gets none.
        /// </summary>
        public IProfileWorkpieceDesignerNode CreateProfileWorkpieceDesignerNode(string label = null, IWorkpieceDiagram diagram = null)
        {
            // Without a diagram, the profile workpiece takes CreateWorkpieceProfileDiagram rather
            // than the tool designers' Create.
            var node = new ProfileWorkpieceDesignerNode(Label(label, "label.ProfileWorkpiece"), PanelItemsFactory.CreateProfileWorkpiecePanelItemCollection(),
                diagram ?? DiagramBuilder.CreateWorkpieceProfileDiagram());
            // The second program node is collapsed as it is created; the technology collection
            // gets node.Label as its program name, along with the wheels root.
            node.SetChildren(new PanelNode(Localizer.Localize("label.Technology"), PanelItemsFactory.CreateProfileWorkpieceTechonologyPanelItemCollection(node.Label,
                ObservableTree.WheelsRoot, ProjectSettings, null)), new ProgramNode(Localizer.Localize("label.Program"), null),
                new ProgramNode(Localizer.Localize("label.Program"), null) { Visibility = Visibility.Collapsed });
            return node;
        }

        /// <summary>
        /// Children 0 technology, 1 program.
        /// </summary>
        public IOutOfRoundWorkpieceDesignerNode CreateOutOfRoundWorkpieceDesignerNode(string label = null, IWorkpieceDiagram diagram = null)
        {
            var node = new OutOfRoundWorkpieceDesignerNode(Label(label, "label.OutOfRoundWorkpiece"), PanelItemsFactory.CreateOutOfRoundWorkpiecePanelItemCollection(),
                diagram ?? DiagramBuilder.CreateOutOfRoundDiagram());
            // The cast relies on node.Items being the collection passed to the constructor, which
            // CreateOutOfRoundWorkpiecePanelItemCollection types as IWorkpiecePanelItemCollection;
            // any other type would throw InvalidCastException.
            var technology = new PanelNode(Localizer.Localize("label.Technology"), PanelItemsFactory.CreateOutOfRoundTechnologyPanelItemCollection(node.Label,
                ObservableTree.WheelsRoot, ProjectSettings, (IWorkpiecePanelItemCollection)node.Items));
            // The technology panel is built first because the program delegate receives it.
            node.SetChildren(technology, new ProgramNode(Localizer.Localize("label.Program"), OutOfRoundProgramFactory(node, technology)));
            return node;
        }

        /// <summary>
        /// A given label is kept as it is; only the localized default passes through
        /// GetUniqueLabel.
        /// </summary>
        private string Label(string label, string key) => label ?? ObservableTree.GetUniqueLabel(Localizer.Localize(key));
    }
}
