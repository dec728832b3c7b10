/*
 * Upgrades project data to format 3014 by giving every profile workpiece a new int item at index
 * 2, derived from its item 1; other workpiece kinds and the wheel and dresser lists are left as
 * they are.
 */
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.EnumerableExtensions;
using Nortabex.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using DressingPosition = Nortabex.Geometry.Common.DressingPosition;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    public class Patch3014 : VersionConverterPatch
    {
        public Patch3014(
           ProjectOptions projectOptions,
           List<ObservableNodeData> workpieces,
           List<ObservableNodeData> dressers,
           List<ObservableNodeData> wheels,
           IDictionary<int, ObservableNodeData> children,
           ILocalizer localizer)
           : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3014;

        public override void Convert()
        {
            this.AddProfileWorkpiece(
                 this.Workpieces);
        }

        public void AddProfileWorkpiece(List<ObservableNodeData> workpieces)
        {
            workpieces.OfType<ProfileWorkpieceDesignerNodeData>().
                ForEach(x =>
                {
                    // Zero maps to 0 and any other value to 1, so 3 gives 1; inserting at index 2
                    // shifts the old items from there up by one.
                    ValuePanelItemData<int> isBehindExpected = new ValuePanelItemData<int>(((ValuePanelItemData<int>)x.ItemsData.ToList()[1]).Value == 0 ? 0 : 1);
                    x.ItemsData.Insert(2, isBehindExpected);
                });
        }
    }
}
