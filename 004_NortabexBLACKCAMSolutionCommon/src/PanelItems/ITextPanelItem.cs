namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for all panel items with a text as value.
    /// </summary>
    public interface ITextPanelItem : IPanelItem
    {
        /// <summary>
        /// Gets or sets the text which is shown in the panel item label field.
        /// </summary>
        string Label { get; set; }
    }
}
