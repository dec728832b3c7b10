/*
 * Out-of-round workpiece technology items, also a named collection, holding rotation direction,
 * maximum form deviation, lift value, rotations per minute and a ConstFeed feed type, plus
 * switches for minimum wheel diameter calculation, inner corners, center height error correction,
 * sharp edges and tool offset.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IOutOfRoundWorkpieceTechnologyPanelItemCollection : IWorkpieceTechnologyPanelItemCollection, INamedPanelItemCollection
    {
        ILabeledListPanelItem<RotationDirection> RotationDirection { get; }
        INumericPanelItem MaximumFormDeviation { get; }
        IBinaryPanelItem IsCalculateMinWheelDiameter { get; }
        IBinaryPanelItem IsIgnoreInnerCorners { get; }
        IBinaryPanelItem IsCenterHeightErrorCorrection { get; }
        INumericPanelItem LiftValue { get; }
        IBinaryPanelItem SharpEdges { get; }
        IBinaryPanelItem IsToolOffset { get; }
        ILabeledListPanelItem<ConstFeed> FeedType { get; }
        INumericPanelItem RotationsPerMinute { get; }
    }
}
