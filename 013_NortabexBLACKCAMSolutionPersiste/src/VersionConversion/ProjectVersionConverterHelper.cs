/*
 * Edits wheel-related panel item lists in place, reaching nodes by id through the shared map. One
 * step drops item 9 from each wheel's first-child panel; the other inserts two items into analysis
 * nodes found under thread wheel designers.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.EnumerableExtensions;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    public class ProjectVersionConverterHelper : IProjectVersionConverterHelper
    {
        public void RemoveSafetyPositionItem(
            List<RoughingNodeModeData> wheels,
            IDictionary<int, ObservableNodeData> children)
        {
            var threadWheels = wheels.OfType<RoughingNodeModeData>();
            // First() throws for a wheel without children; the map lookups and casts throw on
            // missing ids or on other node types.
            var technologies = threadWheels.Select(x => x.Children.First()).ToList();

            if (technologies.Any())
            {
                // Only the first panel's count is checked, and then index 9 is removed from every
                // panel; once a panel is down to 15 items, a repeat call removes nothing.
                if (((PanelNodeData)children[technologies.First()]).ItemsData.Count() == 16)
                    technologies.ForEach(x => ((PanelNodeData)children[x]).ItemsData.RemoveAt(9));
            }
        }

        public void AddWheelDiameterToThreadWheelAnalysisPanelItem(
            List<RoughingNodeModeData> wheels,
            IDictionary<int, ObservableNodeData> children)
        {
            // AnalysisContainerNodeData -> AnalysisNodeData -> PanelItemData at Index 2
            wheels.OfType<ThreadWheelDesignerNodeData>()
                .Select(x => x.Children.Where(y => children[y] is AnalysisContainerNodeData))
                .Flatten().Select(x => ((AnalysisContainerNodeData)children[x]).Children)
                .Flatten().Select(x => children[x])
                .ToList()
                .ForEach(
                    x =>
                    {
                        var itemsData = ((AnalysisNodeData)x).ItemsData;
                        var itemsDataAtIndexTwo = itemsData.ElementAt(2);
                        var insertThreadWheelDiameterToThreadWheelAnalysisPanelItem = new PanelItemData();
                        // Example: [a,b,c,d,e,f] becomes [a,b,c,d,e,c,f], then
                        // [a,b,c,d,e,new,c,f]; index 6 holds the same object as index 2. The list
                        // needs at least five items.
                        itemsData.Insert(5, itemsDataAtIndexTwo);
                        itemsData.Insert(5, insertThreadWheelDiameterToThreadWheelAnalysisPanelItem);
                    });
        }
    }
}
