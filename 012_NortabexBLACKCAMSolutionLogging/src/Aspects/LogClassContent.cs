/*
 * Method advice that writes the whole target object to the log. It logs before the advised call,
 * after it, or both, as chosen by LogBehavior. The level is fixed when the attribute is
 * constructed. The logger comes from the ILoggerFactory resolved through the service locator. When
 * no locator is set, the call only proceeds.
 */
using ArxOne.MrAdvice.Advice;
using CommonServiceLocator;
using Nortabex.BLACKCAMSolution.Common.Logging;
using Nortabex.BLACKCAMSolution.Logging.Enums;
using NLog;
using System;

namespace Nortabex.BLACKCAMSolution.Logging.Aspects
{
    public class LogClassContent : Attribute, IMethodAdvice
    {
        public LogClassContent(LogBehavior loggingBehavior, Level level = Level.Trace)
        {
            LoggingBehavior = loggingBehavior;
            // Level is mapped to an NLog level by ordinal, so Verbose and FullInfo both log at
            // Trace.
            LogLevel = LogTools.ConvertLevelToLogLevel(level);
        }

        private LogBehavior LoggingBehavior { get; }
        private LogLevel LogLevel { get; }

        public void Advise(MethodAdviceContext context)
        {
            void LogBefore()
            {
                if (LoggingBehavior == LogBehavior.Before || LoggingBehavior == LogBehavior.Both)
                {
                    LogClass(context);
                }
            };

            void LogAfter()
            {
                if (LoggingBehavior == LogBehavior.After || LoggingBehavior == LogBehavior.Both)
                {
                    LogClass(context);
                }
            };

            if (!ServiceLocator.IsLocationProviderSet)
            {
                context.Proceed();
                return;
            }

            // The before-log, the call and the after-log run in this order. If the call throws,
            // the after-log is skipped.
            LogBefore();
            context.Proceed();
            LogAfter();
        }

        private void LogClass(MethodAdviceContext context)
        {
            // The factory is resolved on every write. The {@ClassInfo} template makes NLog
            // serialize the object's structure, and a null logger skips the write.
            ServiceLocator
            .Current
            .GetInstance<ILoggerFactory<LogClassContent>>()
            .GetLogger(context.TargetType.FullName)
            ?.Log(LogLevel, "\tClassInfo: {@ClassInfo}", context.Target);
        }
    }
}
