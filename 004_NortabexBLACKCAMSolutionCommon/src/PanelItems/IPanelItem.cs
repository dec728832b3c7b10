using System.Windows;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for all panel items.
    /// </summary>
    public interface IPanelItem : IObservable
    {
        /// <summary>
        /// Gets or sets a value indicating whether the panel item is enabled.
        /// </summary>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the items drop down is open.
        /// </summary>
        bool IsDropDownOpen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the panel item is selectable.
        /// </summary>
        bool IsSelectable { get; set; }

        /// <summary>
        /// Gets or sets the visibility.
        /// </summary>
        Visibility Visibility { get; set; }
    }
}
