/*
 * Version-conversion step 3002 finds every AnalysisContainerNodeData child of each
 * ThreadWheelDesignerNodeData wheel. It takes each child of those containers as an
 * AnalysisNodeData and inserts an empty item and a second reference to its third item at index 5.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    #region Using Directives

    using Nortabex.BLACKCAMSolution.Persistence.Common;
    using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
    using Nortabex.Localization;
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.EnumerableExtensions;

    #endregion

    public class Patch3002 : VersionConverterPatch
    {
        public Patch3002(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children, ILocalizer localizer) : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3002;

        public override void Convert() => this.AddWheelDiameterToThreadWheelAnalysisPanelItem(this.Wheels, this.Children);

        public void AddWheelDiameterToThreadWheelAnalysisPanelItem(List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children)
        {
            // The dictionary indexer throws if any child id is missing, and the casts throw if a
            // node is of another type.
            wheels
                .OfType<ThreadWheelDesignerNodeData>()
                .Select(x => x.Children.Where(y => children[y] is AnalysisContainerNodeData))
                .Flatten()
                .Select(x => ((AnalysisContainerNodeData)children[x]).Children)
                .Flatten()
                .Select(x => children[x])
                .ToList()
                .ForEach(x => 
                {
                    var itemsData = ((AnalysisNodeData)x).ItemsData;

                    // The element is read before inserting, so the shift does not change which
                    // item is taken. The list needs at least five items for the Insert at index 5.
                    var item = itemsData.ElementAt(2);

                    var emptyItem = new PanelItemData();
                    
                    itemsData.Insert(5, item);
                    // Inserting at 5 twice puts the empty item at 5 and the earlier one at 6. For
                    // example, A0..A5 becomes A0..A4, empty, A2, A5.
                    itemsData.Insert(5, emptyItem);
                });
        }
    }
}
