using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="RadiusWheelPanelItemCollection"/>.
    /// </summary>
    public interface IRadiusWheelPanelItemCollection : IEdgeLessWheelPanelItemCollection
    {
        /// <summary>
        /// Gets the radius position.
        /// </summary>
        INumericPanelItem RadiusPosition { get; }

        /// <summary>
        /// Gets the right angle.
        /// </summary>
        INumericPanelItem AngleRight { get; }

        /// <summary>
        /// Gets the radius.
        /// </summary>
        INumericPanelItem Radius { get; }

        /// <summary>
        /// Gets the left angle.
        /// </summary>
        INumericPanelItem AngleLeft { get; }

        /// <summary>
        /// Gets the beta angle.
        /// </summary>
        INumericPanelItem BetaAngle { get; }

        /// <summary>
        /// Gets the width.
        /// </summary>
        INumericPanelItem Width { get; }
    }
}
