/*
 * Upgrades saved project data to format 3012 by moving one panel item earlier in the item list of
 * each thread wheel node; other wheel types are left as they are.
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
    public class Patch3012 : VersionConverterPatch
    {
        public Patch3012(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children, ILocalizer localizer) : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3012;

        public override void Convert()
        {
            ChangeSequenceInternalExternal(Wheels);
        }

        public void ChangeSequenceInternalExternal(List<ObservableNodeData> wheels)
        {
            wheels.OfType<ThreadWheelDesignerNodeData>().ForEach(x =>
            {
                // Moves the entry at index 3 to index 1 and shifts former entries 1 and 2 back by
                // one, so [A,B,C,D,E] becomes [A,D,B,C,E]. A list with fewer than four items makes
                // the indexer throw.
                var itemdataBeforeManufacturingConfiguraiton = x.ItemsData.ToList()[3];
                x.ItemsData.RemoveAt(3);
                x.ItemsData.Insert(1, itemdataBeforeManufacturingConfiguraiton);
            });
        }
    }
}
