/*
 * Grinding analysis items built on the eccentric behind-center set, adding numeric offsets, center
 * height error, rotation and wheel diameter values, plus a best-fit switch.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IGrindingAnalysisPanelItemCollection : IEccentricBehindCenterPanelItemCollection
    {
        INumericPanelItem XOffset { get; }
        INumericPanelItem CenterHeightError { get; }
        INumericPanelItem Rotation { get; }
        INumericPanelItem WheelDiameter { get; }
        INumericPanelItem WheelDiaToolOffset { get; }
        IBinaryPanelItem IsBestFit { get; }
    }
}
