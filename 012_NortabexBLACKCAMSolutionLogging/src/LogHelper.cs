/*
 * Changes the minimum level at run time by editing every rule in the active NLog configuration and
 * then refreshing existing loggers. The call itself is traced by LogMethodCall.
 */
using Nortabex.BLACKCAMSolution.Logging.Aspects;
using Nortabex.BLACKCAMSolution.Logging.Enums;
using Nortabex.BLACKCAMSolution.Logging.Interfaces;
using NLog.Config;

namespace Nortabex.BLACKCAMSolution.Logging
{
    public class LogHelper : ILogHelper
    {
        [LogMethodCall]
        public void SetLogLevel(Level logLevel)
        {
            int minLevelOrdinal = (int)logLevel;

            foreach (LoggingRule rule in NLog.LogManager.Configuration.LoggingRules)
            {
                // Ordinals 0 to 5 are Trace to Fatal. For example, Info (2) disables Trace and
                // Debug and enables Info through Fatal.
                for (int i = 0; i < 6; i++)
                {
                    if (i < minLevelOrdinal)
                        rule.DisableLoggingForLevel(NLog.LogLevel.FromOrdinal(i));
                    else
                        rule.EnableLoggingForLevel(NLog.LogLevel.FromOrdinal(i));
                }
            }

            // Without this call, loggers already handed out keep their previous level settings.
            NLog.LogManager.ReconfigExistingLoggers();
        }
    }
}
