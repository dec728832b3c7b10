namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    /// <summary>
    /// An analysis node that is rebuilt from its designer and not saved.
    /// </summary>
    public interface IContourErrorAnalysisNode : IAnalysisNode
    {
    }
}
