/*
 * Advice that logs the current values of named properties of the target object around an advised
 * method or constructor. The constructor splits the name list once. Each logging pass reads those
 * properties by reflection and writes one line per name at the configured level. The pass runs
 * before the call, after it, or both, as chosen by LogBehavior, and the defaults are After and
 * Debug. Nothing is logged when no service locator is set.
 */
using ArxOne.MrAdvice.Advice;
using CommonServiceLocator;
using Nortabex.BLACKCAMSolution.Common.Logging;
using Nortabex.BLACKCAMSolution.Logging.Enums;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.BLACKCAMSolution.Logging.Aspects
{
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
    public class LogProperties : Attribute, IMethodAdvice
    {
        public LogProperties(string properties, LogBehavior loggingBehavior = LogBehavior.After, Level logLevel = Level.Debug)
        {
            // The list is split on comma, semicolon, tab or space, and empty entries are kept. For
            // example, "Name, Id" yields "Name", "" and "Id", because the comma and the space each
            // split.
            Properties = properties.Split(new[] { ',', ';', '\t', ' ' }).Select(x => x.Trim()).ToList();
            LoggingBehavior = loggingBehavior;
            LogLevel = LogTools.ConvertLevelToLogLevel(logLevel);
        }

        private List<string> Properties { get; }
        private LogBehavior LoggingBehavior { get; }
        private LogLevel LogLevel { get; }

        public void Advise(MethodAdviceContext context)
        {
            void LogBefore()
            {
                if (LoggingBehavior == LogBehavior.Before || LoggingBehavior == LogBehavior.Both)
                {
                    LogAllProperties(context);
                }
            };

            void LogAfter()
            {
                if (LoggingBehavior == LogBehavior.After || LoggingBehavior == LogBehavior.Both)
                {
                    LogAllProperties(context);
                }
            };

            if (!ServiceLocator.IsLocationProviderSet)
            {
                context.Proceed();
                return;
            }

            LogBefore();
            context.Proceed();
            LogAfter();
        }

        private void LogAllProperties(MethodAdviceContext context)
        {
            var logger = ServiceLocator
                            .Current
                            .GetInstance<ILoggerFactory<LogProperties>>()
                            .GetLogger(context.TargetType.FullName);

            var values = GetPropertiesValues(context);

            // The values list is built from Properties in the same order, so the same index pairs
            // each name with its value.
            for (int index = 0; index < Properties.Count; index++)
            {
                logger?.Log(LogLevel, "Value of property {Property}: {Value}", Properties[index], values[index]);
            }
        }

        private List<object> GetPropertiesValues(MethodAdviceContext context)
        {
            // A name with no matching public property yields null through ?., so a line is still
            // logged with an empty value.
            return Properties.Select(property => context.TargetType.GetProperty(property)?.GetValue(context.Target)).ToList();
        }
    }
}
