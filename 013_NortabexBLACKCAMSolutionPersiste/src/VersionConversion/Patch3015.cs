/*
 * Upgrades analysis nodes in the shared children dictionary to the 3015 layout by deleting one
 * entry from each node's item list. The entry's index depends on the protocol type.
 * ProjectVersionConverter runs this patch only for projects whose version number is below 3015.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    using System.Collections.Generic;
    using System.Linq;
    using BLACKCAMSolution.Persistence.Common;
    using BLACKCAMSolution.Persistence.Common.Data;
    using EnumerableExtensions;
    using Localization;

    public class Patch3015 : VersionConverterPatch
    {
        public Patch3015(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children, ILocalizer localizer)
            : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        { }

        public override int PatchVersionNumber => 3015;

        public override void Convert()
        {
            // Only AnalysisNodeData values are touched, and dictionary keys are ignored.
            Children.Where(x => x.Value is AnalysisNodeData).ForEach(x =>
            {
                AnalysisNodeData s = (AnalysisNodeData)x.Value;
                // The two type checks are independent, so a protocol matching both would lose two
                // items. The second removal then uses indices already shifted by the first.
                if (s.ProtocolData is GrindingAnalysisProtocolData)
                {
                    // Removing at index 4 needs at least five items, and each later item moves
                    // down one place.
                    s.ItemsData.RemoveAt(4);
                }
                if (s.ProtocolData is NumericalAnalysisProtocolData)
                {
                    s.ItemsData.RemoveAt(5);
                }
            });
        }
    }
}
