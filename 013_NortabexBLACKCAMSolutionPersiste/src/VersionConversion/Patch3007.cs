/*
 * Upgrades saved project data to technology version 3007 by inserting an integer item with value 0
 * at position 8 in two panels of each roughing wheel. These are the first-child panel and a
 * technology panel whose child slot depends on the project's version number. Patch3008 later
 * removes the same item again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.EnumerableExtensions;
using Nortabex.Localization;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    /// <summary>
    /// Конвертер версии технологии 3007.
    /// </summary>
    public class Patch3007 : VersionConverterPatch
    {
        public Patch3007(ProjectOptions projectOptions, List<ObservableNodeData> workpieces,
            List<ObservableNodeData> dressers, List<ObservableNodeData> wheels,
            IDictionary<int, ObservableNodeData> children, ILocalizer localizer)
            : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3007;

        public override void Convert()
        {
            AddDresserLayout(Wheels, VersionNumberProject, Children);
        }

        private static void AddDresserLayout(List<ObservableNodeData> wheels, int versionNumber, IDictionary<int, ObservableNodeData> children)
        {
            /* Добавление описания расположения двойной и одинарной правок, а также выбранного действия. 
               Раньше их не было, поэтому там в любом случае задавалась одинарная правка. */
            
            var dataList = wheels.OfType<RoughingNodeModeData>().ToList();

            // Projects older than 3000 keep this panel at child slot 1, and later ones at slot 3.
            // For example, versionNumber 2950 picks Children[1] and 3004 picks Children[3].
            // dataList is materialized above, so both selections read the same wheels.
            var identifiers = dataList.Select(x => { return versionNumber < 3000 ? x.Children[1] : x.Children[3]; }).ToList();

            // First-child keys are appended after the version-dependent ones, so each roughing
            // wheel contributes two panels to edit.
            identifiers.AddRange(dataList.Select(x => x.Children[0]));

            // Inserting at 8 moves every existing item from index 8 onward one place later. A
            // panel with fewer than 8 items makes Insert throw.
            identifiers.ForEach(x => { ((PanelNodeData)children.First(y => y.Key == x).Value).ItemsData.Insert(8, new ValuePanelItemData<int>(0)); });
        }
    }
}
