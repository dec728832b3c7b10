/*
 * Advice that hooks the dispatcher's unhandled-exception event once an advised Application
 * constructor has finished. Each such exception is then logged at Fatal. The event is not marked
 * handled, so normal processing continues. Other targets and methods only run the call.
 */
using ArxOne.MrAdvice.Advice;
using System;
using System.Windows;

namespace Nortabex.BLACKCAMSolution.Logging.Aspects
{
    public class LogUnhandledException : Attribute, IMethodAdvice
    {
        public void Advise(MethodAdviceContext context)
        {
            context.Proceed();

            if (context.TargetMethod.IsConstructor)
            {
                if (context.Target is Application application)
                {
                    application.DispatcherUnhandledException += (o, args) =>
                    {
                        OnUnhandledException(args, context);
                    };
                }
            }
        }

        private void OnUnhandledException(System.Windows.Threading.DispatcherUnhandledExceptionEventArgs args, MethodAdviceContext context)
        {
            // The locator is checked when the event fires, so it may be set up after the
            // constructor ran.
            if (!CommonServiceLocator.ServiceLocator.IsLocationProviderSet)
            {
                return;
            }

            var logger = CommonServiceLocator.ServiceLocator
                .Current
                .GetInstance<Common.Logging.ILoggerFactory<LogUnhandledException>>()
                .GetLogger(context.TargetType.FullName);

            logger?.Fatal(args.Exception, "An unhandled exception has occurred");
        }
    }
}
