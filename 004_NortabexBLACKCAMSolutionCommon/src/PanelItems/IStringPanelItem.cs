namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// A text value of a panel.
    /// </summary>
    public interface IStringPanelItem : IChangingValueItem<string>
    {
    }
}
