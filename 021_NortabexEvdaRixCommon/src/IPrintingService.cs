/*
 * Opens the print dialog; it takes no arguments and returns nothing.
 */
namespace Nortabex.EvdaRix.Common
{
    public interface IPrintingService
    {
        void OpenPrintDialog();
    }
}
