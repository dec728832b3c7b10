/*
 * Duplicates a node by mapping it to data and back to a new node, then labels the copy with a
 * unique name built from the old label and a localized copy word. If the data is a panel root with
 * an analysis container child, the analysis nodes are rebuilt from the mapper's ChildNodesData
 * lookup, keyed by child id, and added under the new node's analysis container. That lookup is
 * read before it is cleared. Roughing designer copies have their trigger switched on.
 */
using System;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.EvdaRix.Common;
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Persistence.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Localization;
using Nortabex.EnumerableExtensions;
using Nortabex.Persistence.DataTransfer.Mappings;

namespace Nortabex.Persistence
{
   [Immutable]
   public class ObservableNodeDuplicator : IObservableNodeDuplicator
   {
      public ObservableNodeDuplicator(ILocalizer localizer, IObservableTree observableTree, IObservableNodeMapper observableNodeMapper, IAnalysisNodeMapper analysisNodeMapper)
      {
         Localizer = localizer;
         ObservableTree = observableTree;
         ObservableNodeMapper = observableNodeMapper;
         AnalysisNodeMapper = analysisNodeMapper;
      }

      private ILocalizer Localizer { get; }
      private IObservableTree ObservableTree { get; }
      private IObservableNodeMapper ObservableNodeMapper { get; }
      private IAnalysisNodeMapper AnalysisNodeMapper { get; }

      public IObservableNode Duplicate(IObservableNode node)
      {
         if (ObservableNodeMapper == null)
            throw new ArgumentNullException("ObservableNodeMapper");

         var data = ObservableNodeMapper.ToObservableNodeData(node);
         var observableNewNode = ObservableNodeMapper.ToObservableNode(data);
         // For a node labelled "Wheel" the candidate is "Wheel - " plus the localized copy text,
         // which the tree then makes unique.
         var label = ObservableTree.GetUniqueLabel($"{observableNewNode.Label} - {Localizer.Localize("label.Copy")}", null);
         var rootNodeData = data as DisplayablePanelRootNodeData;

         if (rootNodeData != null && rootNodeData.Children.Any(x => ObservableNodeMapper.ChildNodesData[x] is AnalysisContainerNodeData))
            CreateAnalysisNodes(rootNodeData, (IDisplayablePanelNode)observableNewNode);

         observableNewNode.Label = label;
         // Clearing happens only after CreateAnalysisNodes has read the lookup; moving it earlier
         // would break that step.
         ObservableNodeMapper.ChildNodesData.Clear();

         var wheelDesignerNode = observableNewNode as IRoughingModeDesignerNode;

         if (wheelDesignerNode != null)
            wheelDesignerNode.Trigger.IsOn = true;

         return observableNewNode;
      }

      private void CreateAnalysisNodes(DisplayablePanelRootNodeData data, IDisplayablePanelNode workpieceParent)
      {
         // Only the first analysis container child is used, and its child ids are mapped one by
         // one.
         var analysisContainerNodeId = data.Children.First(x => ObservableNodeMapper.ChildNodesData[x] is AnalysisContainerNodeData);

         ((AnalysisContainerNodeData)ObservableNodeMapper.ChildNodesData[analysisContainerNodeId]).Children
            .ForEach(x =>
            {
               // First throws if the new node has no analysis container child.
               var analysisContainerNode = workpieceParent.Children.First(y => y is IAnalysisContainerNode);
               var node = AnalysisNodeMapper.ToAnalysisNode((AnalysisNodeData)ObservableNodeMapper.ChildNodesData[x], workpieceParent);

               analysisContainerNode.Children.Add(node);
               // A new list copy is assigned through the setter after each add, replacing the
               // collection instance.
               analysisContainerNode.Children = analysisContainerNode.Children.ToList();
            });
      }
   }
}
