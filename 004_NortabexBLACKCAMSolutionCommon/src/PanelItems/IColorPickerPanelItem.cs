using System.Drawing;
using System.Windows.Input;

namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// Provides functions for color panel items.
    /// </summary>
    public interface IColorPickerPanelItem : IChangingValueItem<Color>
    {
        /// <summary>
        /// Gets or sets the reset command.
        /// </summary>
        ICommand ResetCommand { get; set; }
    }
}
