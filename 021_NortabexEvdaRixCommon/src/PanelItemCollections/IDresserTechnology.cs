using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Describes a technology that offers a selection of a dresser.
    /// </summary>
    public interface IDresserTechnology
    {
        /// <summary>
        /// Shared by the wheel and purge technologies so that code can read the dresser selection
        /// without knowing the concrete technology.
        /// </summary>
        IObservingListPanelItem Dresser { get; }
    }
}
