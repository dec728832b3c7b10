using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Core.PanelItems
{
    /// <summary>
    /// A heading line; it holds no value, so a saved panel keeps an empty entry in its place.
    /// </summary>
    public class TitlePanelItem : PanelItem, ITitlePanelItem
    {
        public string Label { get; set; }
    }
}
