namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// The child of a designer node that holds its analysis nodes.
    /// </summary>
    public interface IAnalysisContainerNode : IObservableNode
    {
    }
}
