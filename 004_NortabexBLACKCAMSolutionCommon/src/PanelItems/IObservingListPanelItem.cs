namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
    /// <summary>
    /// A choice among nodes of the tree; the persisted value is the index of the chosen node.
    /// </summary>
    public interface IObservingListPanelItem : IChangingValueItem<int>
    {
    }
}
