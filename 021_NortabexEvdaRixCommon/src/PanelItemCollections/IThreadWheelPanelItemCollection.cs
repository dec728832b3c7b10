using Nortabex.EvdaRix.Common.Enums;
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes the panel item collection needed to create a <see cref="ThreadWheelTCO"/>.
    /// </summary>
    public interface IThreadWheelPanelItemCollection : IEdgedWheelPanelItemCollection
    {
        /// <summary>
        /// Inherits Width, Edges and Diameter from the edged wheel collection.
        /// </summary>
        INumericPanelItem Pitch { get; }
        INumericPanelItem RootDiameter { get; }
        ILabeledListPanelItem<ExternalInternal> ExternalInternal { get; }
    }
}
