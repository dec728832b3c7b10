using Nortabex.EventHandling;
using Nortabex.Wpf.Common;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Describes a single text-box with a label in front and an optional unit-label behind.
    /// The text of such a text-box can be checked if it is valid or not.
    /// </summary>
    public interface INumericPanelItem : IValidatableItem, IChangingValueItem<string, double>
    {
        /// <summary>
        /// Gets or sets the context menu to show when right-clicking this item.
        /// </summary>
        IContextMenu ContextMenu { get; set; }

        /// <summary>
        /// Sets the default value for the item.
        /// </summary>
        void SetDefaultValue();

        /// <summary>
        /// Sets the current value to the item.
        /// </summary>
        void SetCurrentValue();

        /// <summary>
        /// Resets the current value.
        /// </summary>
        void ResetCurrentValue();

        /// <summary>
        /// Rounds the value according to the rounding settings.
        /// </summary>
        void RoundValue();
    }
}
