namespace Nortabex.BLACKCAMSolution.Common.Protocols
{
    /// <summary>
    /// The protocol of a thread analysis.
    /// </summary>
    public interface IThreadAnalysisProtocol : IAnalysisProtocol
    {
    }
}
