/*
 * Exposes the dresser selection as an observing list panel item.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common.PanelItemCollections
{
    public interface IDresserTechnology
    {
        IObservingListPanelItem Dresser { get; }
    }
}
