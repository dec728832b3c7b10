namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// A heading line of a panel.
    /// </summary>
    public interface ITitlePanelItem : ITextPanelItem
    {
    }
}
