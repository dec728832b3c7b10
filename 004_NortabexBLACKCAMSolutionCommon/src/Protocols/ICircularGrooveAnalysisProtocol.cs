namespace Nortabex.BLACKCAMSolution.Common.Protocols
{
    /// <summary>
    /// The protocol of a circular groove analysis.
    /// </summary>
    public interface ICircularGrooveAnalysisProtocol : IAnalysisProtocol
    {
    }
}
