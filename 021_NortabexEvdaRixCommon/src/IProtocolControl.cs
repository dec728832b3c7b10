/*
 * Refreshes and prints the analysis protocol and shows whether it is still calculating.
 */
namespace Nortabex.EvdaRix.Common
{
    public interface IProtocolControl
    {
        void Invalidate();
        void PrintAnalysis();
        void SetProtocolCalculationState(bool isBusy);
    }
}
