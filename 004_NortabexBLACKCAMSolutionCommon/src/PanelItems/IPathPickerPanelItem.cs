using System.Windows.Input;

namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for file picker panel items.
    /// </summary>
    public interface IPathPickerPanelItem : IChangingValueItem<string>
    {
        /// <summary>
        /// Gets or sets the FolderBrowse command.
        /// </summary>
        ICommand BrowseFolderCommand { get; set; }
    }
}
