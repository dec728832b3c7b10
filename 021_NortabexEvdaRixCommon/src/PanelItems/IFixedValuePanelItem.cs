using Nortabex.EventHandling;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Generic interface for panel items with non-changeable values.
    /// </summary>
    public interface IFixedValuePanelItem<TBound, TCurrent> : IValuePanelItem
    {
        /// <summary>
        /// Gets or sets the value as it is bound to the control e.g. UI.
        /// </summary>
        TBound BoundCurrentValue { get; set; }

        /// <summary>
        /// Gets or sets the value to be used internally in the underlying code.
        /// </summary>
        TCurrent CurrentValue { get; set; }
    }
}
