/*
 * Base dresser panel items, which expose the orientation as a labeled choice of
 * UpwardsDownwardsDirection.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IDresserPanelItemCollection : IPanelItemCollection
    {
        ILabeledListPanelItem<UpwardsDownwardsDirection> Orientation { get; }
    }
}
