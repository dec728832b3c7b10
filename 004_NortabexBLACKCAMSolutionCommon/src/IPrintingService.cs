/*
 * Opens the print dialog; it takes no parameters and returns nothing.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IPrintingService
    {
        void OpenPrintDialog();
    }
}
