/*
 * Upgrades saved project data to technology version 3005 by inserting a disabled boolean flag into
 * the first technology panel of every roughing wheel. Convert passes the base class's Wheels and
 * Children collections to a static helper that edits the panels in place.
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
    /// Конвертер версии технологии 3005.
    /// </summary>
    public class Patch3005 : VersionConverterPatch
    {
        public Patch3005(ProjectOptions projectOptions, List<ObservableNodeData> workpieces,
            List<ObservableNodeData> dressers, List<ObservableNodeData> wheels,
            IDictionary<int, ObservableNodeData> children, ILocalizer localizer)
            : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3005;

        public override void Convert()
        {
            AddIsDoubleProcessing(Wheels, Children);
        }

        /// <summary>
        /// Each RoughingNodeModeData's Children[0] is a key into children, and the matching node is
        /// cast to PanelNodeData. Insert at 8 shifts every later item up by one. First throws if no
        /// key matches, and wheels of other types are skipped.
        /// </summary>
        private static void AddIsDoubleProcessing(List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children)
        {
            /* Добавление признака двойного съема (по умолчанию выключен) в первую технологию каждого круга. */

            wheels.OfType<RoughingNodeModeData>().
                Select(x => x.Children[0]).ForEach(x => { ((PanelNodeData)children.First(y => y.Key == x).Value).ItemsData.Insert(8, new ValuePanelItemData<bool>(false)); });
        }
    }
}
