namespace Nortabex.BLACKCAMSolution.Common.Protocols
{
    /// <summary>
    /// The protocol of a contour analysis.
    /// </summary>
    public interface IContourAnalysisProtocol : IAnalysisProtocol
    {
    }
}
