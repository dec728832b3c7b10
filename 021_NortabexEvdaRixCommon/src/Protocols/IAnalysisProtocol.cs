namespace Nortabex.EvdaRix.Common.Protocols
{
    /// <summary>
    /// Interface for analysis protocols.
    /// </summary>
    public interface IAnalysisProtocol
    {
        /// <summary>
        /// Gets if the analysis can be calculated.
        /// E.g. it may not be possible to calculate an analysis if required input is not available.
        /// </summary>
        /// <returns>true if analysis can be calculated, false if not.</returns>
        bool CanCalculate();
        /// <summary>
        /// Calculates the analysis.
        /// </summary>
        void Calculate();
        /// <summary>
        /// Resets the protocol.
        /// </summary>
        void ResetProtocol();
    }
}
