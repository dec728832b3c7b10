/*
 * Turns panel items, one at a time or as a whole collection, into persisted data; only the
 * direction toward data is declared.
 */
using Nortabex.EvdaRix.Common.PanelItems;
using Nortabex.EvdaRix.Persistence.Common.Data;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public interface IPanelItemCollectionMapper
    {
        PanelItemData ToPanelItemData(IPanelItem panelItem);

        PanelItemCollectionData ToPanelItemCollectionData(IPanelItemCollection panelItemCollection);
    }
}
