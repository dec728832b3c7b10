/*
 * Invalidates or prints the analysis protocol and sets its busy calculation state.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IProtocolControl
    {
        void Invalidate();
        void PrintAnalysis();
        void SetProtocolCalculationState(bool isBusy);
    }
}
