/*
 * Method advice for a WPF Application subclass that logs application shutdown. When the advised
 * constructor runs, it checks that the target is an Application, lets construction proceed, and
 * then subscribes to the Exit event. On exit it writes a banner through the logger factory from
 * the service locator and shuts NLog down. Calls to anything other than a constructor pass
 * straight through.
 */
using ArxOne.MrAdvice.Advice;
using CommonServiceLocator;
using Nortabex.BLACKCAMSolution.Common.Logging;
using System;
using System.Windows;

namespace Nortabex.BLACKCAMSolution.Logging.Aspects
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LogApplicationShutdown : Attribute, IMethodAdvice
    {
        public void Advise(MethodAdviceContext context)
        {
            // Only constructor calls are wrapped. Every other advised call proceeds unchanged.
            if (!context.TargetMethod.IsConstructor)
            {
                context.Proceed();
                return;
            }

            var application = context.Target as Application;

            // This throws before Proceed, so a non-Application target fails during construction
            // instead of running on without a shutdown hook.
            CheckPrerequisits(application);

            context.Proceed();

            // The handler is attached after Proceed, once the object is built. It captures context
            // so the logger can be named after the target type.
            application.Exit += (sender, args) =>
            {
                KelApplicationOnExit(context);
            };
        }

        private void KelApplicationOnExit(IAdviceContextTarget context)
        {
            if (ServiceLocator.IsLocationProviderSet)
            {
                var logger = ServiceLocator.Current.GetInstance<ILoggerFactory<LogApplicationShutdown>>().GetLogger(context.TargetType.FullName);
                logger?.Info($"#########################################################");
                logger?.Info($"#  The application is shut down...");
                logger?.Info($"#########################################################");
            }

            // This runs even when no locator is set, so NLog is shut down on every exit.
            NLog.LogManager.Shutdown();
        }

        private void CheckPrerequisits(Application application)
        {
            if (application == null)
            {
                throw new InvalidOperationException("This attribute can only be applied to classes of type 'Application'!");
            }
        }
    }
}
