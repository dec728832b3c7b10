/*
 * Version-conversion step 3004 adds a bool item and two int items to the panel of one child of
 * every RoughingNodeModeData wheel. The child is chosen by the project's version number.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    #region Using Directives

    using Nortabex.BLACKCAMSolution.Persistence.Common;
    using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
    using Nortabex.Localization;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    public class Patch3004 : VersionConverterPatch
    {
        public Patch3004(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children, ILocalizer localizer) : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3004;

        public override void Convert() => AddDoubleDresserToWheelPurgeTechnologyPanelItemCollection(this.Wheels, this.VersionNumberProject, this.Children);

        /// <summary>
        /// Projects older than 3000 use the child at index 1, and others use the child at index 3.
        /// </summary>
        private static void AddDoubleDresserToWheelPurgeTechnologyPanelItemCollection(List<ObservableNodeData> wheels, int versionNumber, IDictionary<int, ObservableNodeData> children) => 
            wheels.OfType<RoughingNodeModeData>().Select(x => versionNumber < 3000 ? x.Children[1] : x.Children[3]).ToList().ForEach(x => 
            {
                var itemsData = ((PanelNodeData)children.First(y => y.Key == x).Value).ItemsData;

                // Each insert shifts later items, so I0..I5 becomes I0..I3, false, I4, 0, 0, I5;
                // the original I4 ends at index 5.
                itemsData.Insert(4, new ValuePanelItemData<bool>(false));

                itemsData.Insert(6, new ValuePanelItemData<int>(0));

                itemsData.Insert(7, new ValuePanelItemData<int>(0));
            });
    }
}
