namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// A check value of a panel; the persisted value is the bool itself.
    /// </summary>
    public interface IBinaryPanelItem : IChangingValueItem<bool>
    {
    }
}
