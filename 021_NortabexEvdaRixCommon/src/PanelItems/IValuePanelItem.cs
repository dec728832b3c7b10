using Nortabex.EventHandling;
using Nortabex.Localization;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Describes a panel item that holds a prefix and a label.
    /// </summary>
    public interface IValuePanelItem : IPanelItem
    {
        /// <summary>
        /// Prefix, Unit, ImagePath and Label are all settable, so the surrounding text of an item
        /// can change after creation.
        /// </summary>
        string Prefix { get; set; }
        Unit Unit { get; set; }
        string ImagePath { get; set; }
        string Label { get; set; }
    }
}
