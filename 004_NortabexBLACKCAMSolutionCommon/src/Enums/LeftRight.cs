/*
 * Two-way side choice; IDialogPanelItemsFactory takes it as the default side of rounding.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum LeftRight
    {
        Left,
        Right
    }
}
