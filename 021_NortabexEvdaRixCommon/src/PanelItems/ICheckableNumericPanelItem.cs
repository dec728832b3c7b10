using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItems
{
    /// <summary>
    /// Represents a numeric item with an additional check box.
    /// </summary>
    public interface ICheckableNumericPanelItem : INumericPanelItem
    {
        /// <summary>
        /// Gets or sets a value indicating whether the check box is checked or not.
        /// </summary>
        bool IsChecked { get; set; }
    }
}
