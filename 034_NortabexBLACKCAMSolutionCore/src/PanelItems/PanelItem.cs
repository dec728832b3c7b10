using System.Windows;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Core.PanelItems
{
    /// <summary>
    /// A line of a panel; a view binds to its state.
    /// </summary>
    public abstract class PanelItem : Observable, IPanelItem
    {
        public bool IsEnabled { get; set; } = true;

        public bool IsDropDownOpen { get; set; }

        public bool IsSelectable { get; set; } = true;

        public Visibility Visibility { get; set; }
    }
}
