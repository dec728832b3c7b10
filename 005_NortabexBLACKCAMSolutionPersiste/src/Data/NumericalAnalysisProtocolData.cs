namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using Annotations;

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    /// <seealso cref="AnalysisProtocolData" />
    [Immutable]
    public class NumericalAnalysisProtocolData : AnalysisProtocolData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericalAnalysisProtocolData"/> class.
        /// </summary>
        public NumericalAnalysisProtocolData()
        {
        }
    }
}
