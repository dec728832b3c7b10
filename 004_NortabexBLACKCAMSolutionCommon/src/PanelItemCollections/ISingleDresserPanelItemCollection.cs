using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="SingleDresserPanelItemCollection"/>.
    /// </summary>
    public interface ISingleDresserPanelItemCollection : IDresserPanelItemCollection
    {
        /// <summary>
        /// Gets the width.
        /// </summary>
        INumericPanelItem Width { get; }

        /// <summary>
        /// Gets the angle.
        /// </summary>
        INumericPanelItem Angle { get; }

        /// <summary>
        /// Gets the angle front.
        /// </summary>
        INumericPanelItem AngleFront { get; }

        /// <summary>
        /// Gets the radius.
        /// </summary>
        INumericPanelItem Radius { get; }
    }
}
