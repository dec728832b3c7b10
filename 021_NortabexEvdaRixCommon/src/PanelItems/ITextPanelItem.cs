using Nortabex.EventHandling;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Describes a panel item that is part of a <see cref="ScrollPanel"/> or <see cref="ExpanderPanel"/>.
    /// </summary>
    public interface ITextPanelItem : IPanelItem
    {
        /// <summary>
        /// This Label is separate from the one on value items; a text item has no prefix, unit or
        /// image.
        /// </summary>
        string Label { get; set; }
    }
}
