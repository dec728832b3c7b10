using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="ThreadWheelPanelItemCollection"/>.
    /// </summary>
    public interface IThreadWheelPanelItemCollection : IEdgedWheelPanelItemCollection
    {
        /// <summary>
        /// Gets the pitch.
        /// </summary>
        INumericPanelItem Pitch { get; }

        /// <summary>
        /// Gets the reference diameter.
        /// </summary>
        INumericPanelItem ReferenceDiameter { get; }

        /// <summary>
        /// Gets the external/internal selection.
        /// </summary>
        ILabeledListPanelItem<ExternalInternal> ExternalInternal { get; }

        /// <summary>
        /// Gets the image path of the current reference diameter.
        /// </summary>
        /// <returns>The image path of the current reference diameter.</returns>
        string GetCurrentReferenceDiameterImagePath();
    }
}
