/*
 * Converts panel items, one at a time or as a whole collection, into their data forms; only this
 * direction is declared.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;

using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

public interface IPanelItemCollectionMapper
{
    PanelItemData ToPanelItemData(IPanelItem panelItem);

    PanelItemCollectionData ToPanelItemCollectionData(IPanelItemCollection panelItemCollection);
}
