namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the entire collection of panel items needed to do a numerical analysis.
    /// </summary>
    public interface INumericalAnalysisPanelItemCollection : IEccentricBehindCenterPanelItemCollection
      
    {
        PanelItems.INumericPanelItem Rotation { get; }
        PanelItems.INumericPanelItem Tolerance { get; }
        /// <summary>
        /// Gauss is an integer item, while the other numeric settings here are double-valued
        /// numeric items.
        /// </summary>
        PanelItems.IIntegerPanelItem Gauss { get; }
        PanelItems.INumericPanelItem CAngle { get; }
        PanelItems.INumericPanelItem WheelDiameter { get; }
        /// <summary>
        /// NominalActual is stored as a list index and exposed as the enum value, as with every
        /// labeled list item.
        /// </summary>
        PanelItems.ILabeledListPanelItem<Enums.NominalActual> NominalActual { get; }
        PanelItems.IStringPanelItem Filename { get; }
    }
}
