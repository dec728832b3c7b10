using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="IWheelPanelItemCollection"/>.
    /// </summary>
    public interface IWheelPanelItemCollection : IPanelItemCollection
    {
        /// <summary>
        /// Gets the dressing position.
        /// </summary>
        ILabeledListPanelItem<DressingPosition> DressingPosition { get; }

        /// <summary>
        /// Gets the diameter.
        /// </summary>
        INumericPanelItem Diameter { get; }

        /// <summary>
        /// Gets the type of grinding wheel.
        /// </summary>
        GrindingWheelType GrindingWheelType { get; }
    }
}
