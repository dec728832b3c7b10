namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for all panel items which have a checkbox.
    /// </summary>
    public interface ICheckablePanelItem : IPanelItem
    {
        /// <summary>
        /// Gets or sets a value indicating whether the checkbox is checked or not.
        /// </summary>
        bool IsChecked { get; set; }

        /// <summary>
        /// Gets or sets the Left position of the checkbox.
        /// </summary>
        double CheckBoxPosition { get; set; }

        /// <summary>
        /// Gets or sets the Left position of the label.
        /// </summary>
        double LabelPosition { get; set; }

        /// <summary>
        /// Returns if the check state has changed.
        /// </summary>
        bool IsCheckChanged();

        /// <summary>
        /// Resets the changing value.
        /// </summary>
        void ResetChangingValue();

        /// <summary>
        /// Sets the changing value to default.
        /// </summary>
        void SetDefaultChangingValue();
    }
}
