/*
 * Property advice that logs getter and setter calls on one property, or on every property of a
 * class, filtered by LogMode. For each access it resolves a logger named after the target type.
 * Setters are handled before the accessor runs: the old value is read by reflection and compared
 * with the incoming one, and a line is logged only when they differ. Getters are handled after the
 * accessor runs, and the returned value is logged at Trace. Without a service locator the accessor
 * just proceeds.
 */
using ArxOne.MrAdvice.Advice;
using CommonServiceLocator;
using Nortabex.BLACKCAMSolution.Common.Logging;
using Nortabex.BLACKCAMSolution.Logging.Enums;
using NLog;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Nortabex.BLACKCAMSolution.Logging.Aspects
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    [ExcludeFromCodeCoverage]
    public class LogPropertyCall : Attribute, IPropertyAdvice
    {
        private readonly LogMode _loggingMode;

        public LogPropertyCall(LogMode loggingMode)
        {
            _loggingMode = loggingMode;
        }

        public void Advise(PropertyAdviceContext context)
        {
            if (!ServiceLocator.IsLocationProviderSet)
            {
                context.Proceed();
                return;
            }

            var logger = ServiceLocator
                .Current
                .GetInstance<ILoggerFactory<LogPropertyCall>>()
                .GetLogger(context.TargetType.FullName);

            // Setter logging must run before Proceed. Afterwards, the reflected read would already
            // return the new value.
            LogSetter(logger, context);

            context.Proceed();

            LogGetter(logger, context);
        }

        private void LogGetter(ILogger logger, PropertyAdviceContext context)
        {
            if (_loggingMode == LogMode.Both || _loggingMode == LogMode.GetOnly)
            {
                if (context.IsGetter)
                {
                    logger?.Debug("Call: {PropertyName:l} --> Get()", context.TargetName);
                    // The IsTraceEnabled check avoids serializing the value when Trace is off.
                    if (logger != null && logger.IsTraceEnabled && context.HasReturnValue)
                    {
                        logger.Trace("    Get value: {@ReturnValue}", context.ReturnValue);
                    }
                }
            }
        }

        private void LogSetter(ILogger logger, PropertyAdviceContext context)
        {
            if (_loggingMode == LogMode.Both || _loggingMode == LogMode.SetOnly)
            {
                if (context.IsSetter)
                {
                    var newValue = context.Value;
                    // Index arguments are passed so that indexer properties read the matching
                    // element.
                    var oldValue = context.TargetProperty.GetValue(context.Target, context.Index.ToArray());

                    // object.Equals handles nulls and boxed values. For example, setting 5 over 5
                    // logs nothing.
                    if (!Equals(oldValue, newValue))
                    {
                        logger?.Debug("Call: {PropertyName:l} --> Set()", context.TargetName);
                        if (logger != null && logger.IsTraceEnabled && context.HasValue)
                        {
                            logger.Trace("    Change value (from --> to): {@OldValue} --> {@NewValue}", oldValue, newValue);
                        }
                    }
                }
            }
        }
    }
}
