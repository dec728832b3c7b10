namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// One of the fixed roots of the project tree.
    /// </summary>
    public interface IRootNode : IObservableNode
    {
    }
}
