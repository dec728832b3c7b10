/*
 * Maps the Level enum to NLog levels by ordinal, so aliases map to Trace.
 */
using Nortabex.BLACKCAMSolution.Logging.Enums;

namespace Nortabex.BLACKCAMSolution.Logging
{
    public static class LogTools
    {
        public static NLog.LogLevel ConvertLevelToLogLevel(Level level)
        {
            return NLog.LogLevel.FromOrdinal((int)level);
        }
    }
}
