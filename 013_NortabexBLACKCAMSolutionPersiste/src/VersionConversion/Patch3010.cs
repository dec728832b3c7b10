/*
 * Upgrades saved project data to format 3010 by adding panel items to the front of the item lists
 * of dresser and wheel nodes. Convert runs four insertion passes: three over the dresser list and
 * one over the wheel list. Each pass filters its list by node type and leaves other nodes
 * untouched. Every pass inserts at index 0, so the new items end up ahead of the existing entries
 * in the reverse of the order they were inserted.
 */
using System;
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Localization;
using System.Linq;
using Nortabex.EnumerableExtensions;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    public class Patch3010 : VersionConverterPatch
    {
        public Patch3010(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children, ILocalizer localizer) : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3010;

        /// <summary>
        /// Builds a new instance on every read, so each node receives its own empty item.
        /// </summary>
        private static PanelItemData EmptyPanelItemData =>  new PanelItemData();

        public override void Convert()
        {
            AddSingleDresser(Dressers);
            AddFormDresser(Dressers);
            AddDoubleDresser(Dressers);
            AddProfileWheel(Wheels);
        }

        public void AddSingleDresser(List<ObservableNodeData> dresserDatas)
        {
            var upwardsDownwards = new ValuePanelItemData<int>(0);
            var singleDremsers = dresserDatas.OfType<SingleDresserDesignerNodeData>().ToList();
            // Inserting the value item first and the empty item second leaves each single dresser
            // starting with [empty, value 0, then the old items]; the one value item instance is
            // added to every matched node.
            singleDremsers.ForEach(x => x.ItemsData.Insert(0, upwardsDownwards));
            singleDremsers.ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));
        }
        public void AddFormDresser(List<ObservableNodeData> dresserDatas)
        {
            var upwardsDownwards = new ValuePanelItemData<int>(0);
            var formDressers = dresserDatas.OfType<FormDresserDesignerNodeData>().ToList();
            formDressers.ForEach(x => x.ItemsData.Insert(0, upwardsDownwards));
            formDressers.ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));
        }
        public void AddDoubleDresser(List<ObservableNodeData> dresserDatas)
        {
            var upwardsDownwards = new ValuePanelItemData<int>(0);
            var doubleDressers = dresserDatas.OfType<DoubleDresserDesignerNodeData>().ToList();
            // Three inserts at index 0 give each double dresser the prefix [empty, value 0, empty]
            // ahead of its old items.
            doubleDressers.ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));
            doubleDressers.ForEach(x => x.ItemsData.Insert(0, upwardsDownwards));
            doubleDressers.ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));
        }

        public void AddProfileWheel(List<ObservableNodeData> roughingNodeModeDatas)
        {
            var upwardsDownwards = new ValuePanelItemData<int>(0);
            // Only RoughingNodeModeData entries of the wheel list are changed, and they get the
            // same [empty, value 0] prefix as the single dressers.
            roughingNodeModeDatas.OfType<RoughingNodeModeData>().ForEach(x => x.ItemsData.Insert(0, upwardsDownwards));
            roughingNodeModeDatas.OfType<RoughingNodeModeData>().ForEach(x => x.ItemsData.Insert(0, EmptyPanelItemData));

        }




    }
}
