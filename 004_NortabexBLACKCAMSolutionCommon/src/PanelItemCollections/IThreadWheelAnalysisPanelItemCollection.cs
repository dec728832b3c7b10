using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    /// <summary>
    /// Provides functions for <see cref="IThreadWheelAnalysisPanelItemCollection"/>.
    /// </summary>
    public interface IThreadWheelAnalysisPanelItemCollection : IAnalysisPanelItemCollection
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
        /// Gets the wheel diameter.
        /// </summary>
        INumericPanelItem WheelDiameter { get; }

        /// <summary>
        /// Gets the current wheel diameter.
        /// </summary>
        INumericPanelItem CurrentWheelDiameter { get; }
    }
}
