using System.ComponentModel;
using Nortabex.Wpf.Common;

namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for numeric panel items.
    /// </summary>
    public interface INumericPanelItem : IValidatableItem, IDataErrorInfo, IChangingValueItem<string, double>
    {
        /// <summary>
        /// Gets or sets the custom context menu.
        /// </summary>
        IContextMenu ContextMenu { get; set; }

        /// <summary>
        /// Sets the default value.
        /// </summary>
        void SetDefaultValue();

        /// <summary>
        /// Sets the current value.
        /// </summary>
        void SetCurrentValue();

        /// <summary>
        /// Resets the shown current value.
        /// </summary>
        void ResetCurrentValue();

        /// <summary>
        /// Rounds the value shown in the <see cref="INumericPanelItem.ChangingValue"/>.
        /// </summary>
        void RoundValue();
    }
}
