using Nortabex.Localization;

namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for all panel items with a value.
    /// </summary>
    public interface IValuePanelItem : IPanelItem
    {
        /// <summary>
        /// Gets or sets the prefix text which is shown before the value.
        /// </summary>
        string Prefix { get; set; }

        /// <summary>
        /// Gets or sets the unit text which is shown after the value.
        /// </summary>
        Unit Unit { get; set; }

        /// <summary>
        /// Gets or sets the image path of the shown image.
        /// </summary>
        string ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the text which is shown in the panel item label field.
        /// </summary>
        string Label { get; set; }
    }
}
