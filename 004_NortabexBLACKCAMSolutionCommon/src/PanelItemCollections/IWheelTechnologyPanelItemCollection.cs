using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="WheelTechnologyPanelItemCollection"/>.
    /// </summary>
    public interface IWheelTechnologyPanelItemCollection : INamedPanelItemCollection, IDresserTechnology
    {
        /// <summary>
        /// Gets the feed.
        /// </summary>
        /// <value>The feed.</value>
        INumericPanelItem Feed { get; }

        /// <summary>
        /// Gets the safety X position.
        /// </summary>
        double SafetyXPosition { get; }

        /// <summary>
        /// Gets the overtravel left.
        /// </summary>
        /// <value>The overtravel left.</value>
        INumericPanelItem OvertravelLeft { get; }

        /// <summary>
        /// Gets the overtravel right.
        /// </summary>
        /// <value>The overtravel right.</value>
        INumericPanelItem OvertravelRight { get; }

        /// <summary>
        /// Gets the relative program checkbox.
        /// </summary>
        /// <value>The relative program checkbox.</value>
        IBinaryPanelItem IsRelativeProgram { get; }

        /// <summary>
        /// Gets the double processing checkbox.
        /// </summary>
        /// <value>The double processing checkbox.</value>
        IBinaryPanelItem IsDoubleProcessing { get; }

        /// <summary>
        /// Updates the wheel surface specific visibilities.
        /// </summary>
        void UpdateVisibilities();
    }
}
