namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the entire collection of panel items needed to do a grinding analysis.
    /// </summary>
    public interface IGrindingAnalysisPanelItemCollection : IEccentricBehindCenterPanelItemCollection
    {
        /// <summary>
        /// WheelDiameter here and the inherited Eccentricity both reach the grinding analysis
        /// through separate declarations.
        /// </summary>
        PanelItems.INumericPanelItem XOffset { get; }
        PanelItems.INumericPanelItem CenterHeightError { get; }
        PanelItems.INumericPanelItem Rotation { get; }
        /// <summary>
        /// This WheelDiameter is unrelated to the one on the circular groove collection; each
        /// interface declares its own.
        /// </summary>
        PanelItems.INumericPanelItem WheelDiameter { get; }
        PanelItems.INumericPanelItem WheelDiaToolOffset { get; }
        PanelItems.IBinaryPanelItem IsBestFit { get; }
    }
}
