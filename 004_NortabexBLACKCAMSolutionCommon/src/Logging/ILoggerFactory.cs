/*
 * Supplies NLog ILogger instances, either through CurrentClassLogger or by a given name.
 */
using NLog;

namespace Nortabex.BLACKCAMSolution.Common.Logging
{
    public interface ILoggerFactory<T>
    {
        ILogger CurrentClassLogger { get; }

        ILogger GetLogger(string name);
    }
}
