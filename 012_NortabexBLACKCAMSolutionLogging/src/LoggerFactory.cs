/*
 * NLog-backed ILoggerFactory. CurrentClassLogger is named after T's full name. GetLogger returns
 * NLog's logger for any given name, which the aspects call with target type names.
 */
using Nortabex.BLACKCAMSolution.Common.Logging;

namespace Nortabex.BLACKCAMSolution.Logging
{
    public class LoggerFactory<T> : ILoggerFactory<T>
    {
        public LoggerFactory()
        {
            CurrentClassLogger = NLog.LogManager.GetLogger(typeof(T).FullName);
        }

        public NLog.ILogger CurrentClassLogger { get; }

        public NLog.ILogger GetLogger(string name)
        {
            return NLog.LogManager.GetLogger(name);
        }
    }
}
