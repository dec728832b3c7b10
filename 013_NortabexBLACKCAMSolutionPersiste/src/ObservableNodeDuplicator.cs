/*
 * Copies an observable node by converting it to its data form and back through the node mapper,
 * then gives the copy a unique label built from the old label plus a localized copy suffix. If the
 * data is a displayable panel root with an analysis container among its children, the analysis
 * nodes are rebuilt on their own from the mapper's shared child-data table. They are added under
 * the copy's analysis container. That table is cleared at the end of each duplication, so this
 * step has to run first.
 */
using System;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.EnumerableExtensions;
using Nortabex.Localization;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    [Immutable]
    public class ObservableNodeDuplicator : IObservableNodeDuplicator
    {
        #region Constructors

        public ObservableNodeDuplicator(ILocalizer localizer,
            IObservableTree observableTree,
            IObservableNodeMapper observableNodeMapper,
            IAnalysisNodeMapper analysisNodeMapper,
            INodeManager nodeManager)
        {
            Localizer = localizer;
            ObservableTree = observableTree;
            ObservableNodeMapper = observableNodeMapper;
            AnalysisNodeMapper = analysisNodeMapper;
            NodeManager = nodeManager;
        }

        #endregion

        #region Properties

        private ILocalizer Localizer { get; }

        private IObservableTree ObservableTree { get; }

        private IObservableNodeMapper ObservableNodeMapper { get; }

        private IAnalysisNodeMapper AnalysisNodeMapper { get; }

        private INodeManager NodeManager { get; }

        #endregion

        #region Methods

        [ExcludedFromCodeAnalysis]
        public IObservableNode Duplicate(IObservableNode node)
        {
            if (ObservableNodeMapper == null)
            {
                throw new ArgumentNullException(nameof(ObservableNodeMapper));
            }

            // The child entries of the returned data act as keys into
            // ObservableNodeMapper.ChildNodesData, which the analysis steps read.
            ObservableNodeData nodeData = ObservableNodeMapper.ToObservableNodeData(node);

            IObservableNode result = ObservableNodeMapper.ToObservableNode(nodeData);

            string label = ObservableTree.GetUniqueLabel(result.Label + " - " + Localizer.Localize("label.Copy"), null);

            //Analysis Nodes have to be moved manualy
            if (nodeData is DisplayablePanelRootNodeData displayablePanelRootNodeData && displayablePanelRootNodeData.Children.Any(x =>  ObservableNodeMapper.ChildNodesData[x] is AnalysisContainerNodeData))
            {
                CreateAnalysisNodes(displayablePanelRootNodeData, (IDisplayablePanelNode)result);

            }

            result.Label = label;
            // Clearing before the analysis step would break the ChildNodesData lookups it makes.
            ObservableNodeMapper.ChildNodesData.Clear();

            // Designer copies of these two kinds come back with their trigger switched on.
            if (result is IWorkpieceDesignerNode workpieceDesignerNode)
            {
                workpieceDesignerNode.Trigger.IsOn = true;
            }

            if (result is IRoughingModeDesignerNode roughingModeDesignerNode)
            {
                roughingModeDesignerNode.Trigger.IsOn = true;
            }

            return result;
        }

        /// <summary>
        /// Takes the first child keyed to an analysis container and maps each of its analysis
        /// entries to a node for workpieceParent. First throws if the copy has no
        /// IAnalysisContainerNode child.
        /// </summary>
        private void CreateAnalysisNodes(DisplayablePanelRootNodeData data, IDisplayablePanelNode workpieceParent)
        {
            int analysisContainerIndex = data.Children.First(x => ObservableNodeMapper.ChildNodesData[x] is AnalysisContainerNodeData);

            ((AnalysisContainerNodeData)ObservableNodeMapper.ChildNodesData[analysisContainerIndex]).Children.ForEach(x =>
            {

                IObservableNode analysisContainner = workpieceParent.Children.First(y => y is IAnalysisContainerNode);
                IObservableNode copiedAnalysis = AnalysisNodeMapper.ToAnalysisNode((AnalysisNodeData)ObservableNodeMapper.ChildNodesData[x], workpieceParent);
                // Each copied analysis goes under the copy's container, passing false to the node
                // manager.
                NodeManager.Add(analysisContainner, copiedAnalysis, false);
            });
        }
        #endregion


    }
}
