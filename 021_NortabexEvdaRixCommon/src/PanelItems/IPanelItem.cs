using Nortabex.EventHandling;
using System.Windows;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Describes an item that can be added to a panel e.g. <see cref="IPanelNode"/> etc.
    /// </summary>
    public interface IPanelItem : IObservable
    {
        /// <summary>
        /// Visibility is the WPF enum, so an item can be Visible, Hidden or Collapsed.
        /// </summary>
        bool IsEnabled { get; set; }
        bool IsDropDownOpen { get; set; }
        bool IsSelectable { get; set; }
        Style Style { get; }
        Visibility Visibility { get; set; }
    }
}
