/*
 * Wheel panel items for edged wheels, adding a numeric width and a labeled LeftRight choice of
 * edges.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IEdgedWheelPanelItemCollection : IWheelPanelItemCollection
    {
        INumericPanelItem Width { get; }
        ILabeledListPanelItem<LeftRight> Edges { get; }
    }
}
