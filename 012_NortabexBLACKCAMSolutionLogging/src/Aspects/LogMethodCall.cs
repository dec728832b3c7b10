/*
 * Advice for methods and constructors that traces each call. Before the call it logs a Debug line
 * with the return type, name and generic arguments, then logs the argument array at Trace. After
 * the call it logs the return value at Trace and a closing Debug line. The logger is named after
 * the target type and resolved once per call from the service locator. With no locator set, the
 * method just runs. If the method throws, the after-call lines are skipped because they follow
 * Proceed.
 */
using ArxOne.MrAdvice.Advice;
using CommonServiceLocator;
using Nortabex.BLACKCAMSolution.Common.Logging;
using Nortabex.EnumerableExtensions;
using NLog;
using System;
using System.Linq;
using System.Reflection;

namespace Nortabex.BLACKCAMSolution.Logging.Aspects
{
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
    public class LogMethodCall : Attribute, IMethodAdvice
    {
        public void Advise(MethodAdviceContext context)
        {
            if (!ServiceLocator.IsLocationProviderSet)
            {
                context.Proceed();
                return;
            }

            var logger = ServiceLocator
                            .Current
                            .GetInstance<ILoggerFactory<LogMethodCall>>()
                            .GetLogger(context.TargetType.FullName);

            LogMethodSignature(logger, context);
            LogInArguments(logger, context);
            context.Proceed();
            LogReturnValue(logger, context);
        }

        private void LogMethodSignature(ILogger logger, MethodAdviceContext context)
        {
            // Constructors are not MethodInfo, so an empty return type name is used for them
            // instead of the cast.
            logger?.Debug("Call: {ReturnType:l} {MethodName:l}{GenericArguments:l}()",
                context.TargetMethod.IsConstructor ? "" : ((MethodInfo)context.TargetMethod).ReturnType.Name,
                context.TargetName,
                GetGenericArguments(context.TargetMethod));
        }

        private string GetGenericArguments(MethodBase methodBase)
        {
            string returnString = string.Empty;

            if (!methodBase.IsGenericMethod)
                return returnString;

            // The names are joined with ", " and wrapped in angle brackets. For example, arguments
            // named T and U give "<T, U>". A non-generic method gives an empty string, so nothing
            // follows the name.
            methodBase.GetGenericArguments().ForEach(x => { returnString += string.IsNullOrEmpty(returnString) ? x.Name : ", " + x.Name; });

            return "<" + returnString + ">";
        }
        private void LogInArguments(ILogger logger, MethodAdviceContext context)
        {
            // Parameterless calls produce no Arguments line.
            if (context.Arguments.Any())
            {
                logger.Trace("\tArguments: {@Arguments}", context.Arguments);
            }
        }

        private void LogReturnValue(ILogger logger, MethodAdviceContext context)
        {
            if (context.HasReturnValue)
            {
                logger.Trace("\tReturnValue: {@ReturnValue}", context.ReturnValue);
            }
            logger.Debug("Call done: {TargetName:l}", context.TargetName);
        }
    }
}
