/*
 * Prepends new panel items to the item lists of dresser and roughing nodes, so older items shift
 * toward the end. Each dresser method picks its own node type out of a mixed list and skips the
 * rest, while the profile wheel method edits every entry. The standard wheel step is forwarded to
 * Patch3013.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using ValuePanelItemData = Nortabex.BLACKCAMSolution.Persistence.Common.Data.ValuePanelItemData<int>;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    public partial class ProjectVersionConverterUpwardsDownwards : IProjectVersionConverterUpwardsDownwards
    {
        /// <summary>
        /// Returns a fresh object on every read, so each node gets its own empty item.
        /// </summary>
        private static PanelItemData EmptyPanelItemData
        {
            get { return new PanelItemData(); }
        }

        public void AddSingleDresser(List<ObservableNodeData> dresserDatas)
        {
            // One instance with value 0 is inserted into every selected node, so all of those
            // nodes share the same object.
            var upwardsDownwards = new ValuePanelItemData(0);
            var singleDresser =
                dresserDatas.OfType<SingleDresserDesignerNodeData>().ToList();
            singleDresser.ForEach(x => x.ItemsData.Insert(0, upwardsDownwards));
            // Inserting the value first and the empty item second, both at index 0, yields [empty,
            // value, old...].
            singleDresser.ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));
        }

        public void AddFormDresser(List<ObservableNodeData> dresserDatas)
        {
            var upwardsDownwards = new ValuePanelItemData(0);
            var formDresser = dresserDatas.OfType<FormDresserDesignerNodeData>().ToList();
            formDresser.ForEach(x => x.ItemsData.Insert(0, upwardsDownwards));
            formDresser.ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));
        }

        public void AddDoubleDresser(List<ObservableNodeData> dresserDatas)
        {
            var upwardsDownwards = new ValuePanelItemData(0);
            var doubleDresserDesignerNodeData =
                dresserDatas.OfType<DoubleDresserDesignerNodeData>().ToList();
            doubleDresserDesignerNodeData.ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));
            doubleDresserDesignerNodeData.ForEach(x => x.ItemsData.Insert(0, upwardsDownwards));
            // Three front insertions give [empty, value, empty, old...], shifting existing items
            // by three instead of two.
            doubleDresserDesignerNodeData.ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));
        }

        public void AddProfileWheel(List<RoughingNodeModeData> roughingNodeModeDatas)
        {
            var upwardsDownwards = new ValuePanelItemData(0);
            roughingNodeModeDatas.ForEach(x => x.ItemsData.Insert(0, upwardsDownwards));
            roughingNodeModeDatas.ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));
        }

        public void AddStandardWheel(List<ObservableNodeData> observableNodeDatas) => Patch3013.AddStandardWheel(observableNodeDatas);
    }
}
