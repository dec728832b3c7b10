using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="WorkpieceTechnologyPanelItemCollection"/>.
    /// </summary>
    public interface IWorkpieceTechnologyPanelItemCollection : INamedPanelItemCollection
    {
        /// <summary>
        /// Gets the wheel.
        /// </summary>
        IObservingListPanelItem Wheel { get; }

        /// <summary>
        /// Updates the workpiece surface specific visibilities.
        /// </summary>
        void UpdateVisibilities();
    }
}
