using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="WheelRoughingTechnologyPanelItemCollection"/>.
    /// </summary>
    public interface IWheelRoughingTechnologyPanelItemCollection : INamedPanelItemCollection, IDresserTechnology
    {
        /// <summary>
        /// Gets the feed rate.
        /// </summary>
        INumericPanelItem Feed { get; }

        /// <summary>
        /// Gets the infeed.
        /// </summary>
        INumericPanelItem InfeedAmount { get; }

        /// <summary>
        /// Gets the feed rate infeed.
        /// </summary>
        INumericPanelItem FeedRateInfeed { get; }

        /// <summary>
        /// Gets the end allowance.
        /// </summary>
        INumericPanelItem EndAllowance { get; }

        /// <summary>
        /// Gets the overtravel left.
        /// </summary>
        INumericPanelItem OvertravelLeft { get; }

        /// <summary>
        /// Gets the overtravel right.
        /// </summary>
        INumericPanelItem OvertravelRight { get; }

        /// <summary>
        /// Gets a value indicating whether smoothing is used or not.
        /// </summary>
        /// <value>The smoothing checkbox.</value>
        IBinaryPanelItem IsSmoothing { get; }

        /// <summary>
        /// Gets the feed rate for smoothing.
        /// </summary>
        INumericPanelItem FeedSmoothing { get; }

        /// <summary>
        /// Updates the wheel surface specific visibilities.
        /// </summary>
        void UpdateVisibilities();
    }
}
