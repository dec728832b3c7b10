namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// A whole number value of a panel.
    /// </summary>
    public interface IIntegerPanelItem : IChangingValueItem<int>
    {
    }
}
