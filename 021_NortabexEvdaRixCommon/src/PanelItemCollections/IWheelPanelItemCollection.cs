using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Generic wheel item collection with diameter.
    /// </summary>
    public interface IWheelPanelItemCollection : IPanelItemCollection
    {
        /// <summary>
        /// Base of the edgeless wheel collection, so both create-wheel paths can read the diameter.
        /// </summary>
        INumericPanelItem Diameter { get; }
    }
}
