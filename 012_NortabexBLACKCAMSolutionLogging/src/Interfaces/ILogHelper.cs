/*
 * Contract for changing the minimum log level at run time.
 */
using Nortabex.BLACKCAMSolution.Logging.Enums;

namespace Nortabex.BLACKCAMSolution.Logging.Interfaces
{
    public interface ILogHelper
    {
        void SetLogLevel(Level logLevel);
    }
}
