/*
 * Version-conversion step 3001 removes the item at index 9 from the panel of the first child of
 * every RoughingNodeModeData wheel. The removal happens only when the first such panel holds
 * exactly 16 items.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    #region Using Directives

    using Nortabex.BLACKCAMSolution.Persistence.Common;
    using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
    using Nortabex.Localization;
    using Nortabex.EnumerableExtensions;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    public class Patch3001 : VersionConverterPatch
    {
        public Patch3001(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children, ILocalizer localizer) : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3001;

        public override void Convert() => this.RemoveSafetyPositionItem(this.Wheels, this.Children);

        public void RemoveSafetyPositionItem(List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children)
        {
            IEnumerable<RoughingNodeModeData> threadWheelDesigners = wheels.OfType<RoughingNodeModeData>();

            // First throws if any such wheel has no children.
            var technologies = threadWheelDesigners.Select(x => x.Children.First()).ToList();

            if (technologies.Any())
            {
                var panelItemDatas = ((PanelNodeData)children.First(y => y.Key == technologies.First()).Value).ItemsData;

                // Only the first panel's count is checked, and it decides for all panels. After
                // removal that panel holds 15 items, so running the patch again skips the removal.
                if (panelItemDatas.Count() == 16)
                {
                    technologies.ForEach(x => 
                    {
                        ((PanelNodeData)children.First(y => y.Key == x).Value).ItemsData.RemoveAt(9);
                    });
                }
            }
        }
    }
}
