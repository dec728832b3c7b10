/*
 * Converts a tree of live observable nodes into serializable node data and rebuilds such nodes
 * from that data. When saving, ToObservableNodeData recurses into the children first and stores
 * each child's data in ChildNodesData, keyed by the child's hash code. It then builds the node's
 * own data with the first entry in an ordered mapping list whose type test matches. When loading,
 * ToObservableNode tries the workpiece, roughing-mode and displayable-panel tables in turn, then
 * analysis data. Each create method lets a factory build the node with its child nodes, then
 * copies the saved child data onto those children by position, reading ChildNodesData through the
 * hash codes stored in the parent. ChildNodesData must therefore already hold every child entry
 * before a parent is rebuilt.
 */
using System;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Visualization.Common;
using Nortabex.EnumerableExtensions;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    [ExcludedFromCodeAnalysis]
    public class ObservableNodeMapper : IObservableNodeMapper
    {
        #region Constructors

        /// <summary>
        /// Stores the collaborators and builds four lookup tables. The save list is searched with
        /// First, so its order decides which data type a node becomes. Designer nodes are also cast
        /// to IPanelNode elsewhere in this class, so moving CreatePanelNodeMapping ahead of them
        /// would save them as plain PanelNodeData. The last entry accepts any node.
        /// </summary>
        public ObservableNodeMapper(IDiagramMapper diagramMapper, IPanelItemCollectionMapper panelItemCollectionMapper,
            IToolDesignerNodeFactory toolDesignerNodeFactory, IWorkpieceDesignerNodeFactory workpieceDesignerNodeFactory,
            IProgramDataMapper programDataMapper, IAnalysisNodeMapper analysisNodeMapper,
            IAnimatedDiagramFactory animatedDiagramFactory, INcAnimatorFactory animatorFactory)
        {
            DiagramMapper = diagramMapper;
            PanelItemCollectionMapper = panelItemCollectionMapper;
            ToolDesignerNodeFactory = toolDesignerNodeFactory;
            WorkpieceDesignerNodeFactory = workpieceDesignerNodeFactory;
            ProgramDataMapper = programDataMapper;
            AnalysisNodeMapper = analysisNodeMapper;
            AnimatedDiagramFactory = animatedDiagramFactory;
            AnimatorFactory = animatorFactory;

            // Specific node types first, then panels and programs, the catch-all last.
            ObservableNodeDataMappings = new List<Func<IObservableNode, ITypeMapping<ObservableNodeData>>>
            {
                CreateAnalysisContainerNodeMapping, CreateAnalysisNodeMapping,
                CreateProfileWorkpieceDesignerNodeMapping, CreateOutOfRoundWorkpieceDesignerNodeMapping,
                CreateFormDresserDesignerNodeMapping, CreateSingleDresserDesignerNodeMapping,
                CreateStandardWheelDesignerNodeMapping, CreateRadiusWheelDesignerNodeMapping,
                CreateProfileWheelDesignerNodeMapping, CreateThreadWheelDesignerNodeMapping,
                CreatePanelNodeMapping, CreateProgramNodeMapping, CreateObservableNodeMapping
            };

            // Each key is a create method that returns null unless the data has its own type. The
            // value is the factory passed into that method. ToObservableNode only enumerates these
            // pairs and never looks an entry up by key.
            WorkpieceDesignerNodeMappings = new Dictionary<Func<ObservableNodeData, Func<string, IWorkpieceDiagram, IWorkpieceDesignerNode>, IWorkpieceDesignerNode>, Func<string, IWorkpieceDiagram, IWorkpieceDesignerNode>>
            {
                [CreateProfileWorkpieceDesignerNode] = WorkpieceDesignerNodeFactory.CreateProfileWorkpieceDesignerNode,
                [CreateOutOfRoundWorkpieceDesignerNode] = WorkpieceDesignerNodeFactory.CreateOutOfRoundWorkpieceDesignerNode
            };

            // Profile and thread wheels share the roughing-mode layout: two diagrams plus a
            // roughing flag. Both are rebuilt by the same generic method, closed over their data
            // type.
            RoughingModeNodeMappings = new Dictionary<Func<ObservableNodeData, Func<bool, string, IDiagram, IDiagram, IRoughingModeDesignerNode>, IRoughingModeDesignerNode>, Func<bool, string, IDiagram, IDiagram, IRoughingModeDesignerNode>>
            {
                [CreateRoughingModeNode<ProfileWheelDesignerNodeData>] = ToolDesignerNodeFactory.CreateProfileWheelDesignerNode,
                [CreateRoughingModeNode<ThreadWheelDesignerNodeData>] = ToolDesignerNodeFactory.CreateThreadWheelDesignerNode
            };

            // The four tool designers that need only a label and a diagram are rebuilt by one
            // generic method. The dresser entry uses the factory member name as it stands.
            DisplayablePanelNodeMappings = new Dictionary<Func<ObservableNodeData, Func<string, IDiagram, IDisplayablePanelNode>, IDisplayablePanelNode>, Func<string, IDiagram, IDisplayablePanelNode>>
            {
                [CreateDisplayablePanelNode<FormDresserDesignerNodeData>] = ToolDesignerNodeFactory.CreateFormDresserDesignerNode,
                [CreateDisplayablePanelNode<SingleDresserDesignerNodeData>] = ToolDesignerNodeFactory.CreateSingleDresserDesigner,
                [CreateDisplayablePanelNode<StandardWheelDesignerNodeData>] = ToolDesignerNodeFactory.CreateStandardWheelDesignerNode,
                [CreateDisplayablePanelNode<RadiusWheelDesignerNodeData>] = ToolDesignerNodeFactory.CreateRadiusWheelDesignerNode
            };
        }

        #endregion



        #region Public Properties

        /// <summary>
        /// Keys are GetHashCode values of live child nodes; values are their saved data. This class
        /// never clears the dictionary, so entries build up across calls on one instance, and a key
        /// already present is not mapped again. ToObservableNode only reads it, so before loading
        /// the caller must fill it under the same keys that the parent data lists in its Children.
        /// </summary>
        public IDictionary<int, ObservableNodeData> ChildNodesData { get; set; } = new Dictionary<int, ObservableNodeData>();

        #endregion



        #region Private Properties

        private IDiagramMapper DiagramMapper { get; }
        private IPanelItemCollectionMapper PanelItemCollectionMapper { get; }
        private IToolDesignerNodeFactory ToolDesignerNodeFactory { get; }
        private IWorkpieceDesignerNodeFactory WorkpieceDesignerNodeFactory { get; }
        private IProgramDataMapper ProgramDataMapper { get; }
        private IAnalysisNodeMapper AnalysisNodeMapper { get; }
        private IAnimatedDiagramFactory AnimatedDiagramFactory { get; }
        private INcAnimatorFactory AnimatorFactory { get; }

        private Dictionary<Func<ObservableNodeData,
                Func<string, IWorkpieceDiagram, IWorkpieceDesignerNode>,
                IWorkpieceDesignerNode>,
                Func<string, IWorkpieceDiagram, IWorkpieceDesignerNode>>
            WorkpieceDesignerNodeMappings { get; }

        /// <summary>
        /// Ordered candidates used per saved node. Each function wraps the given node in a type
        /// mapping, which ToObservableNodeData then tests and invokes.
        /// </summary>
        private List<Func<IObservableNode, ITypeMapping<ObservableNodeData>>> ObservableNodeDataMappings { get; }
        private Dictionary<Func<ObservableNodeData,
                Func<string, IDiagram, IDisplayablePanelNode>,
                IDisplayablePanelNode>,
                Func<string, IDiagram, IDisplayablePanelNode>>
            DisplayablePanelNodeMappings { get; }

        /// <summary>
        /// Keys take the data plus a factory receiving the roughing flag, the label, the main
        /// diagram and the roughing diagram, in that order.
        /// </summary>
        private Dictionary<Func<ObservableNodeData,
                Func<bool, string, IDiagram, IDiagram, IRoughingModeDesignerNode>,
                IRoughingModeDesignerNode>,
                   Func<bool, string, IDiagram, IDiagram, IRoughingModeDesignerNode>>
               RoughingModeNodeMappings
        { get; }

        #endregion



        #region Mapping To

        /// <summary>
        /// Recursive, so a child's data and all of its descendants' data are in ChildNodesData
        /// before the parent's data is created. The parent's data then refers to its children only
        /// by their hash codes.
        /// </summary>
        public ObservableNodeData ToObservableNodeData(IObservableNode node)
        {
            // Contour-error analysis children are skipped here and get no entry in ChildNodesData.
            node.Children.Where(x => !(x is IContourErrorAnalysisNode)).ForEach(x =>
            {
                // The key is the child's hash code, not a stable id. Two children with equal hash
                // codes share one entry, and the second one is not mapped.
                var key = x.GetHashCode();

                if (!ChildNodesData.ContainsKey(key))
                    ChildNodesData[key] = ToObservableNodeData(x);
            });

            // Select is lazy, so mappings are built one at a time and First stops at the first one
            // whose CanMap returns true. For example, a profile wheel designer node passes over
            // the analysis, workpiece, dresser and standard and radius wheel entries and stops at
            // the profile wheel entry.
            return ObservableNodeDataMappings.Select(x => x(node)).First(x => x.CanMap()).Create();
        }
        #endregion



        #region Mapping From

        /// <summary>
        /// Tries each table in turn, then analysis data. PanelNodeData, ProgramNodeData,
        /// AnalysisContainerNodeData and plain ObservableNodeData have no branch here and reach the
        /// exception at the end. Such data is only applied onto child nodes that the factories
        /// create.
        /// </summary>
        public IObservableNode ToObservableNode(ObservableNodeData nodeData)
        {
            // Covers both workpiece kinds, whatever the variable name says. The first non-null
            // result wins.
            var profileWorkpieceDesignerNode = WorkpieceDesignerNodeMappings.Select(x => x.Key(nodeData, x.Value)).FirstOrDefault(x => x != null);

            if (profileWorkpieceDesignerNode != null)
                return profileWorkpieceDesignerNode;

            var profileWheelDesignerNode = RoughingModeNodeMappings.Select(x => x.Key(nodeData, x.Value)).FirstOrDefault(x => x != null);

            if (profileWheelDesignerNode != null)
                return profileWheelDesignerNode;

            var panelNode = DisplayablePanelNodeMappings.Select(x => x.Key(nodeData, x.Value)).FirstOrDefault(x => x != null);

            if (panelNode != null)
                return panelNode;

            // Analysis data is handed to AnalysisNodeMapper with null as its second argument.
            switch (nodeData)
            {
                case AnalysisNodeData toolErrorAnalysisNodeData:
                    return AnalysisNodeMapper.ToAnalysisNode(toolErrorAnalysisNodeData, null);
            }

            throw new NotImplementedException();
        }

        #endregion



        #region Create Data

        /// <summary>
        /// Reached only through the mapping that tests for IPanelNode, so the cast holds.
        /// </summary>
        private PanelNodeData CreatePanelNodeData(IObservableNode node)
        {
            var panel = (IPanelNode)node;
            var panelItemCollectionData = PanelItemCollectionMapper.ToPanelItemCollectionData(panel.Items);

            return new PanelNodeData(panel.IsSelected,
                panel.IsExpanded,
                panel.Label,
                panelItemCollectionData);
        }

        private ProgramNodeData CreateProgramNodeData(IObservableNode node)
        {
            var programNode = (IProgramNode)node;
            var programData = ProgramDataMapper.ToProgramDataData(programNode.ProgramData);

            return new ProgramNodeData(programNode.IsSelected,
                programNode.IsExpanded,
                programNode.NcCode,
                programNode.NcCodeComment,
                programData);
        }

        /// <summary>
        /// Builds T by reflection. T needs a public constructor taking (bool, bool, string, diagram
        /// data, panel item data, document list) in that order. Otherwise Activator.CreateInstance
        /// throws MissingMethodException at run time. The document bag is copied into a new list.
        /// </summary>
        private T CreateDisplayablePanelNodeData<T>(IObservableNode node) where T : ObservableNodeData
        {
            var diagramData = DiagramMapper.ToDiagramData(((IDisplayableNode)node).Diagram);
            var panelItemCollectionData = PanelItemCollectionMapper.ToPanelItemCollectionData(((IPanelNode)node).Items);
            return (T)Activator.CreateInstance(typeof(T), node.IsSelected, node.IsExpanded, node.Label, diagramData, panelItemCollectionData, ((IDocumentNode)node).DocumentsBag.Items.ToList());
        }

        /// <summary>
        /// Stores only the hash codes of all the children, including contour-error analysis
        /// children, which get no entry in ChildNodesData.
        /// </summary>
        private AnalysisContainerNodeData CreateAnalysisContainerNodeData(IObservableNode node) => new AnalysisContainerNodeData(node.IsSelected, node.IsExpanded, node.Children.Select(x => x.GetHashCode()).ToList());

        #endregion



        #region Create Node

        /// <summary>
        /// Returns null when the data is not a T, which tells ToObservableNode to try the next
        /// entry. The diagram is mapped and its displayable graphs are cleared before the factory
        /// receives it.
        /// </summary>
        private IDisplayablePanelNode CreateDisplayablePanelNode<T>(ObservableNodeData nodeData, Func<string, IDiagram, IDisplayablePanelNode> nodeFactory) where T : DisplayablePanelNodeData
        {
            if (nodeData is T data)
            {
                var diagram = DiagramMapper.ToDiagram(data.DiagramData);
                diagram.ClearDisplayableGraphs();

                var node = nodeFactory(data.Label, diagram);

                MappingTools.SetPanelNodeProperties(data, node);
                AddDocuments(data, node);

                return node;
            }

            return null;
        }

        /// <summary>
        /// Documents are appended to the node's bag, not swapped in for existing items. Null saved
        /// documents leave the bag untouched.
        /// </summary>
        private static void AddDocuments(IDocumentsData data, IDocumentNode node)
        {
            var documents = data.Documents;

            if (documents == null)
                return;

            documents.ForEach(x => node.DocumentsBag.Add(x));
        }

        /// <summary>
        /// Rebuilds a profile or thread wheel node with its five factory-made children. It then
        /// copies the saved child data onto them by index and sets which children are visible from
        /// the selected program index and the roughing flag.
        /// </summary>
        private IRoughingModeDesignerNode CreateRoughingModeNode<T>(ObservableNodeData nodeData, Func<bool, string, IDiagram, IDiagram, IRoughingModeDesignerNode> nodeFactory) where T : RoughingNodeModeData
        {
            if (nodeData is T data)
            {
                var diagram = DiagramMapper.ToDiagram(data.DiagramData);
                var roughingDiagram = DiagramMapper.ToDiagram(data.RoughingDiagramData);
                // The contour graphs are captured before the clear and added back afterwards, so
                // they survive while the other displayable graphs are removed.
                var graphs = roughingDiagram.GetGraphs<IContourGraph>().ToList();
                roughingDiagram.ClearDisplayableGraphs();
                roughingDiagram.Add(graphs, new GraphOperationOptions(false, false));
                var node = nodeFactory(data.IsInRoughingMode, data.Label, diagram, roughingDiagram);
                node.SelectedProgramIndex = data.SelectedProgramIndex;

                node.Trigger.IsOn = false;
                MappingTools.SetPanelNodeProperties(data, node);
                // Child 0 is always a panel in both saved layouts. A key missing from
                // ChildNodesData makes the indexer throw KeyNotFoundException.
                MappingTools.SetPanelNodeProperties((PanelNodeData)ChildNodesData[data.Children[0]], (IPanelNode)node.Children[0]);

                // Saved data holding programs lists five children: panel, program, program, panel,
                // program, mapped one to one onto node children 0 to 4. Otherwise only two panels
                // were saved, and the second goes to node child 3. For example, Children [a, b]
                // with both panels puts a on child 0 and b on child 3.
                if (data.Children.Count(x => ChildNodesData[x] is ProgramNodeData) > 0)
                {
                    SetProgramNodeProperties((ProgramNodeData)ChildNodesData[data.Children[1]], (IProgramNode)node.Children[1]);
                    SetProgramNodeProperties((ProgramNodeData)ChildNodesData[data.Children[2]], (IProgramNode)node.Children[2]);
                    MappingTools.SetPanelNodeProperties((PanelNodeData)ChildNodesData[data.Children[3]], (IPanelNode)node.Children[3]);
                    SetProgramNodeProperties((ProgramNodeData)ChildNodesData[data.Children[4]], (IProgramNode)node.Children[4]);
                }
                else
                    MappingTools.SetPanelNodeProperties((PanelNodeData)ChildNodesData[data.Children[1]], (IPanelNode)node.Children[3]);

                // Set after the children are filled and before the switch below, which reads it.
                node.IsInRoughingMode = data.IsInRoughingMode;

                // Visibility table. Index 0 without roughing shows children 0 and 1. Index 0 in
                // roughing mode shows children 3 and 4. Any other index, for example 1, shows
                // children 0 and 2. The type test in the first case always holds for a non-null
                // node, so only the roughing flag decides between the two index-0 cases.
                switch (data.SelectedProgramIndex)
                {
                    case 0 when node is IRoughingModeDesignerNode roughingNode && !roughingNode.IsInRoughingMode:
                        node.Children[0].Visibility = Visibility.Visible;
                        node.Children[1].Visibility = Visibility.Visible;
                        node.Children[2].Visibility = Visibility.Collapsed;
                        node.Children[3].Visibility = Visibility.Collapsed;
                        node.Children[4].Visibility = Visibility.Collapsed;
                        break;
                    case 0:
                        node.Children[0].Visibility = Visibility.Collapsed;
                        node.Children[1].Visibility = Visibility.Collapsed;
                        node.Children[2].Visibility = Visibility.Collapsed;
                        node.Children[3].Visibility = Visibility.Visible;
                        node.Children[4].Visibility = Visibility.Visible;
                        break;
                    default:
                        node.Children[0].Visibility = Visibility.Visible;
                        node.Children[1].Visibility = Visibility.Collapsed;
                        node.Children[2].Visibility = Visibility.Visible;
                        node.Children[3].Visibility = Visibility.Collapsed;
                        node.Children[4].Visibility = Visibility.Collapsed;
                        break;
                }

                AddDocuments(data, node);

                return node;
            }

            return null;
        }

        /// <summary>
        /// The factory must return an IProfileWorkpieceDesignerNode, or the cast throws
        /// InvalidCastException. Its children are a panel followed by two programs.
        /// </summary>
        private IWorkpieceDesignerNode CreateProfileWorkpieceDesignerNode(ObservableNodeData nodeData, Func<string, IWorkpieceDiagram, IWorkpieceDesignerNode> nodeFactory)
        {
            if (nodeData is ProfileWorkpieceDesignerNodeData data)
            {
                var workpieceDiagram = DiagramMapper.CreateWorkpieceProfileDiagram(data.DiagramData);
                var node = (IProfileWorkpieceDesignerNode)nodeFactory(data.Label, workpieceDiagram);
                node.SelectedProgramIndex = data.SelectedProgramIndex;

                MappingTools.SetPanelNodeProperties(data, node);
                MappingTools.SetPanelNodeProperties((PanelNodeData)ChildNodesData[data.Children[0]], (IPanelNode)node.Children[0]);

                // Index 0 shows the first program child; any other index shows the second.
                if (data.SelectedProgramIndex == 0)
                {
                    node.Children[1].Visibility = Visibility.Visible;
                    node.Children[2].Visibility = Visibility.Collapsed;
                }
                else
                {
                    node.Children[1].Visibility = Visibility.Collapsed;
                    node.Children[2].Visibility = Visibility.Visible;
                }

                // The program children are filled only when the saved children include program
                // data. Otherwise they keep whatever the factory gave them.
                if (data.Children.Count(x => ChildNodesData[x] is ProgramNodeData) > 0)
                {
                    SetProgramNodeProperties((ProgramNodeData)ChildNodesData[data.Children[1]], (IProgramNode)node.Children[1]);
                    SetProgramNodeProperties((ProgramNodeData)ChildNodesData[data.Children[2]], (IProgramNode)node.Children[2]);
                }

                AddDocuments(data, node);

                return node;
            }

            return null;
        }

        /// <summary>
        /// Out-of-round layout: a panel followed by one program, with no selected program index.
        /// </summary>
        private IWorkpieceDesignerNode CreateOutOfRoundWorkpieceDesignerNode(ObservableNodeData nodeData, Func<string, IWorkpieceDiagram, IWorkpieceDesignerNode> nodeFactory)
        {
            if (nodeData is OutOfRoundWorkpieceDesignerNodeData data)
            {
                var workpieceDiagram = DiagramMapper.CreateOutOfRoundDiagram(data.DiagramData);
                var node = nodeFactory(data.Label, workpieceDiagram);

                MappingTools.SetPanelNodeProperties(data, node);
                MappingTools.SetPanelNodeProperties((PanelNodeData)ChildNodesData[data.Children[0]], (IPanelNode)node.Children[0]);

                if (data.Children.Count(x => ChildNodesData[x] is ProgramNodeData) > 0)
                    SetProgramNodeProperties((ProgramNodeData)ChildNodesData[data.Children[1]], (IProgramNode)node.Children[1]);

                AddDocuments(data, node);

                return node;
            }

            return null;
        }

        /// <summary>
        /// T has no constraint, but it must have a public constructor taking (bool, bool, int,
        /// string, List of child hash codes, panel item data, diagram data, document list, roughing
        /// diagram data, bool) in that order. The child hash codes match the ChildNodesData keys
        /// written just before by ToObservableNodeData.
        /// </summary>
        private T CreateRoughingModeNodeData<T>(IObservableNode node)
        {
            var roughingModeNode = (IRoughingModeDesignerNode)node;
            var diagramData = DiagramMapper.ToDiagramData(roughingModeNode.Diagram);
            var roughingDiagramData = DiagramMapper.ToDiagramData(roughingModeNode.RoughingDiagram);
            var panelItemCollectionData = PanelItemCollectionMapper.ToPanelItemCollectionData(roughingModeNode.Items);
            return (T)Activator.CreateInstance(typeof(T), roughingModeNode.IsSelected, roughingModeNode.IsExpanded, roughingModeNode.SelectedProgramIndex, roughingModeNode.Label, roughingModeNode.Children.Select(x => x.GetHashCode()).ToList(), panelItemCollectionData, diagramData, ((IDocumentNode)node).DocumentsBag.Items.ToList(), roughingDiagramData, roughingModeNode.IsInRoughingMode);
        }

        /// <summary>
        /// Stores children as hash codes in their current order, which
        /// CreateProfileWorkpieceDesignerNode later reads back by position.
        /// </summary>
        private ProfileWorkpieceDesignerNodeData CreateProfileWorkpieceDesignerNodeData(IObservableNode node)
        {
            var diagramData = DiagramMapper.ToDiagramData(((IDisplayableNode)node).Diagram);
            var panelItemCollectionData = PanelItemCollectionMapper.ToPanelItemCollectionData(((IPanelNode)node).Items);
            return new ProfileWorkpieceDesignerNodeData(node.IsSelected, node.IsExpanded, ((IProfileWorkpieceDesignerNode)node).SelectedProgramIndex, node.Label, node.Children.Select(x => x.GetHashCode()).ToList(), panelItemCollectionData, diagramData, ((IDocumentNode)node).DocumentsBag.Items.ToList());
        }

        private OutOfRoundWorkpieceDesignerNodeData CreateOutOfRoundWorkpieceDesignerNodeData(IObservableNode node)
        {
            var diagramData = DiagramMapper.ToDiagramData(((IDisplayableNode)node).Diagram);
            var panelItemCollectionData = PanelItemCollectionMapper.ToPanelItemCollectionData(((IPanelNode)node).Items);
            return new OutOfRoundWorkpieceDesignerNodeData(node.IsSelected, node.IsExpanded, node.Label, node.Children.Select(x => x.GetHashCode()).ToList(), panelItemCollectionData, diagramData, ((IDocumentNode)node).DocumentsBag.Items.ToList());
        }
        #endregion



        #region Set Node Args

        /// <summary>
        /// Applies saved program data onto a program child that a factory has already created.
        /// </summary>
        private void SetProgramNodeProperties(ProgramNodeData data, IProgramNode node)
        {
            node.NcCode = data.NcCode;
            node.NcCodeComment = data.NcCodeComment;

            // For empty program data, the node keeps the ProgramData, Diagram and DiagramAnimator
            // it already has.
            if (!(data.ProgramDataData is EmptyProgramDataData))
            {
                var programData = ProgramDataMapper.ToProgramData(data.ProgramDataData);
                var diagram = AnimatedDiagramFactory.CreateAnimatedDiagram(programData);

                node.ProgramData = programData;

                // Diagram has to be set before DiagramAnimator
                node.Diagram = diagram;
                // The animator receives the node itself, so it can read the diagram assigned just
                // above.
                node.DiagramAnimator = AnimatorFactory.Create(node, programData);
            }

            // Common properties are copied last, whether or not program data was restored.
            MappingTools.SetNodeProperties(data, node);
        }

        #endregion



        #region Create Node Data

        /// <summary>
        /// Each of these builders creates a fresh mapping for one node on every
        /// ToObservableNodeData call. It pairs the node with a type test and a function that
        /// creates the matching data.
        /// </summary>
        private ITypeMapping<ObservableNodeData> CreateAnalysisContainerNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, AnalysisContainerNodeData>(node, x => x is IAnalysisContainerNode, CreateAnalysisContainerNodeData);

        /// <summary>
        /// Analysis nodes are converted by AnalysisNodeMapper, not by a method of this class.
        /// </summary>
        private ITypeMapping<ObservableNodeData> CreateAnalysisNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, AnalysisNodeData>(node, x => x is IAnalysisNode, AnalysisNodeMapper.ToAnalysisNodeData);

        private ITypeMapping<ObservableNodeData> CreateProfileWorkpieceDesignerNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, ProfileWorkpieceDesignerNodeData>(node, x => x is IProfileWorkpieceDesignerNode, CreateProfileWorkpieceDesignerNodeData);

        private ITypeMapping<ObservableNodeData> CreateOutOfRoundWorkpieceDesignerNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, OutOfRoundWorkpieceDesignerNodeData>(node, x => x is IOutOfRoundWorkpieceDesignerNode, CreateOutOfRoundWorkpieceDesignerNodeData);

        private ITypeMapping<ObservableNodeData> CreateFormDresserDesignerNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, FormDresserDesignerNodeData>(node, x => x is IFormDresserDesignerNode, CreateDisplayablePanelNodeData<FormDresserDesignerNodeData>);

        private ITypeMapping<ObservableNodeData> CreateSingleDresserDesignerNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, SingleDresserDesignerNodeData>(node, x => x is ISingleDresserDesignerNode, CreateDisplayablePanelNodeData<SingleDresserDesignerNodeData>);

        private ITypeMapping<ObservableNodeData> CreateStandardWheelDesignerNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, StandardWheelDesignerNodeData>(node, x => x is IStandardWheelDesignerNode, CreateDisplayablePanelNodeData<StandardWheelDesignerNodeData>);

        private ITypeMapping<ObservableNodeData> CreateRadiusWheelDesignerNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, RadiusWheelDesignerNodeData>(node, x => x is IRadiusWheelDesignerNode, CreateDisplayablePanelNodeData<RadiusWheelDesignerNodeData>);

        /// <summary>
        /// Profile and thread wheels share CreateRoughingModeNodeData, closed over their own data
        /// type.
        /// </summary>
        private ITypeMapping<ObservableNodeData> CreateProfileWheelDesignerNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, ProfileWheelDesignerNodeData>(node, x => x is IProfileWheelDesignerNode, CreateRoughingModeNodeData<ProfileWheelDesignerNodeData>);

        private ITypeMapping<ObservableNodeData> CreateThreadWheelDesignerNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, ThreadWheelDesignerNodeData>(node, x => x is IThreadWheelDesignerNode, CreateRoughingModeNodeData<ThreadWheelDesignerNodeData>);

        private ITypeMapping<ObservableNodeData> CreatePanelNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, PanelNodeData>(node, x => x is IPanelNode, CreatePanelNodeData);

        private ITypeMapping<ObservableNodeData> CreateProgramNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, ProgramNodeData>(node, x => x is IProgramNode, CreateProgramNodeData);

        /// <summary>
        /// Catch-all whose test accepts any node. It keeps only the selection and expansion flags,
        /// so it must stay last in the list.
        /// </summary>
        private static ITypeMapping<ObservableNodeData> CreateObservableNodeMapping(IObservableNode node) =>
            new TypeMapping<IObservableNode, ObservableNodeData>(node, x => true, x => new ObservableNodeData(x.IsSelected, x.IsExpanded));

        #endregion
    }
}
