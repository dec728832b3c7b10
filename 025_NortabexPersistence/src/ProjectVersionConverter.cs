using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.EvdaRix.Persistence.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.EnumerableExtensions;

namespace Nortabex.Persistence
{
   [ExcludedFromCodeAnalysis]
   public class ProjectVersionConverter : IProjectVersionConverter
   {
      private int VersionNumber { get; set; }

      /// <summary>
      /// Steps are cumulative and run in ascending version order. A project at 3000 gets all four,
      /// and one at 3003 gets only the last.
      /// </summary>
      public void Convert(ProjectOptions projectOptions, List<ObservableNodeData> workpiece, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children)
      {
         // Version must be an integer string, or int.Parse throws.
         VersionNumber = int.Parse(projectOptions.Version);

         if (VersionNumber < 3001)
            RemoveSafetyPositionItem(wheels, children);

         if (VersionNumber < 3002)
            AddWheelDiameterToThreadWheelAnalysisPanelItem(wheels, children);

         if (VersionNumber < 3003)
         {
            AddLastSelectedNodes(projectOptions);
            RemoveIsCapturingFromDimensions(workpiece, wheels);
         }

         if (VersionNumber < 3004)
            AddDoubleDresserToWheelPurgeTechnologyPanelItemCollection(wheels, children);
      }

      private void AddLastSelectedNodes(ProjectOptions projectOptions)
      {
         var lastSelectedNodePaths = new List<string>
         {
            string.Empty,
            string.Empty
         };

         projectOptions.LastSelectedNodePaths = lastSelectedNodePaths;
      }

      private void AddWheelDiameterToThreadWheelAnalysisPanelItem(List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> nodeIdMappings)
      {
         // Note: We have to use wheel analysis node data because we're working with the raw serialized data. MustNot use the existing wheel \
         // analysis node itself. If using both on and off trigger, which historically was possible, then there will be 2 of the same \
         // analysis nodes. 
         wheels
            .OfType<ThreadWheelDesignerNodeData>()
            .Select(x => x.Children.Where(y => nodeIdMappings[y] is AnalysisContainerNodeData))
            .Flatten()
            .Select(x => ((AnalysisContainerNodeData)nodeIdMappings[x]).Children)
            .Flatten()
            .Select(x => nodeIdMappings[x])
            .ForEach(x =>
            {
               var items = ((AnalysisNodeData)x).ItemsData;
               // ElementAt(2) gives the diameter item, which is reinserted at 5. The new item is
               // then inserted at 5, which pushes the diameter to 6.
               var diameterParameter = items.ElementAt(2);
               var diameterItem = new PanelItemData();

               items.Insert(5, diameterParameter);
               items.Insert(5, diameterItem);
            });
      }

      private static void RemoveSafetyPositionItem(List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children)
      {
         var designers = wheels.OfType<RoughingNodeModeData>();
         var technologies = designers.Select(x => x.Children.First()).ToList();

         // Only the first designer's technology is checked for exactly 16 items. If it matches,
         // item 9 is removed from every technology, leaving 15.
         if (technologies.Any() && ((PanelNodeData)children.First(y => y.Key == technologies.First()).Value).ItemsData.Count() == 16)
            technologies.ForEach(x => ((PanelNodeData)children.First(y => y.Key == x).Value).ItemsData.RemoveAt(9));
      }

      private void RemoveIsCapturingFromDimensions(List<ObservableNodeData> workpiece, List<ObservableNodeData> wheels)
      {
         // Only workpiece and wheel panel nodes are handled. Dressers are left as they are.
         var panelNodes = workpiece.OfType<DisplayablePanelNodeData>().ToList();

         panelNodes.AddRange(wheels.OfType<DisplayablePanelNodeData>().ToList());
         panelNodes
            .Select(x => x.DiagramData.GraphsData.OfType<DimensionGraphData>())
            .Flatten()
            .ForEach(x => x.DisplayableShape.IsCapturing = false);
      }

      /// <remarks>
      /// This was implemented in version 3000 but doesn't seem (looking at the code) to have affected data. Consequently, when upgrading from 3001 there appears to
      /// be differing implemntations with 2 lines from 3000. Consequently, we had to take it out and move it here.
      /// </remarks>
      private void AddDoubleDresserToWheelPurgeTechnologyPanelItemCollection(List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children)
      {
         wheels
            .OfType<RoughingNodeModeData>()
            .Select(x => VersionNumber < 3000 ? x.Children[1] : x.Children[3])
            .ForEach(x =>
            {
               var purgeTechnologyItemCollectionData = ((PanelNodeData)children.First(y => y.Key == x).Value).ItemsData;

               // Each index refers to the list after the previous insert. Old items 4 and 5 end up
               // at 5 and 8, and the two ints sit at 6 and 7.
               purgeTechnologyItemCollectionData.Insert(4, new ValuePanelItemData<bool>(false));
               purgeTechnologyItemCollectionData.Insert(6, new ValuePanelItemData<int>(0));
               purgeTechnologyItemCollectionData.Insert(7, new ValuePanelItemData<int>(0));
            });
      }
   }
}
