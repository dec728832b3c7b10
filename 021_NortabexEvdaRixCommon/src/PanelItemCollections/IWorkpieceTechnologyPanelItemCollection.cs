using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Generic workpiece technology item collection.
    /// Describes the panel item collections for <see cref="IWorkpieceTechnologyNode"/>s.
    /// </summary>
    public interface IWorkpieceTechnologyPanelItemCollection : INamedPanelItemCollection
    {
        /// <summary>
        /// The selected wheel is an observing list, so its choices follow the available wheel
        /// nodes.
        /// </summary>
        IObservingListPanelItem Wheel { get; }

        /// <summary>
        /// Call after a setting changes so that shown and hidden fields stay consistent.
        /// </summary>
        void UpdateVisibilities();
    }
}
