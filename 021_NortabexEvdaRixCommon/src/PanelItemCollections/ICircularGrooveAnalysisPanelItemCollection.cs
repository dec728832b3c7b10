using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes a collection of panel items needed for the analysis of circular grooves.
    /// </summary>
    public interface ICircularGrooveAnalysisPanelItemCollection : IAnalysisPanelItemCollection
    {
        /// <summary>
        /// This WheelDiameter is declared on this interface alone and is not inherited from the
        /// base analysis collection.
        /// </summary>
        INumericPanelItem WheelDiameter { get; }
    }
}
