/*
 * Holds the logging level as one integer PersistentValue.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class LoggingOptionsValues
    {
        public PersistentValue<int> LogLevel { get; set; }
    }
}
