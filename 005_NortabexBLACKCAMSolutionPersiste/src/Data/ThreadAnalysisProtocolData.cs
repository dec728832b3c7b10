namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    /// <seealso cref="AnalysisProtocolData" />
    [Immutable]
    public class ThreadAnalysisProtocolData : AnalysisProtocolData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ThreadAnalysisProtocolData"/> class.
        /// </summary>
        public ThreadAnalysisProtocolData()
        {
        }
    }
}
