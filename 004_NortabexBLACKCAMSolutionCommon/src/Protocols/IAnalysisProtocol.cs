namespace Nortabex.BLACKCAMSolution.Common.Protocols
{
    /// <summary>
    /// Provides functions for an <see cref="IAnalysisProtocol"/>.
    /// </summary>
    public interface IAnalysisProtocol
    {
        /// <summary>
        /// Returns a value indicating if the calculation is possible.
        /// </summary>
        bool CanCalculate();

        /// <summary>
        /// Calculates the protocol.
        /// </summary>
        void Calculate();

        /// <summary>
        /// Resets the content of this protocol.
        /// </summary>
        void ResetProtocol();
    }
}
