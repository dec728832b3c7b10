namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// A line of a panel that shows the current error text.
    /// </summary>
    public interface IAutomaticErrorPanelItem : ITextPanelItem
    {
    }
}
