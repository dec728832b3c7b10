/*
 * Class-level advice that writes a start-up banner when an advised constructor is reported. The
 * NLog logger is named by the string passed to the attribute. The banner lists the product, the
 * executing assembly version, and the dongle id and enabled features taken from HaspTools. It also
 * lists the user, OS, machine name and CLR version. The advice is given method metadata rather
 * than a running call, so it has no Proceed step.
 */
using ArxOne.MrAdvice.Advice;
using Nortabex.BLACKCAMSolution.License;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;

namespace Nortabex.BLACKCAMSolution.Logging.Aspects
{
    [AttributeUsage(AttributeTargets.Class)]
    [ExcludeFromCodeCoverage]
    public class LogApplicationStart : Attribute, IMethodInfoAdvice
    {
        public LogApplicationStart(string className)
        {
            ClassName = className;
        }

        /// <summary>
        /// Used only as the NLog logger name for the banner.
        /// </summary>
        private string ClassName { get; }

        public void Advise(MethodInfoAdviceContext context)
        {
            if (context.TargetMethod.IsConstructor)
            {
                LogWelcomeMessage();
            }
        }

        private void LogWelcomeMessage()
        {
            NLog.Logger logger = NLog.LogManager.GetLogger(ClassName);
            logger.Info($"#########################################################");
            logger.Info($"#  Application starting...");
            logger.Info($"#########################################################");
            // Doubled braces inside the interpolated string leave NLog a literal {Product:l}
            // placeholder. The :l format writes string values without quotes.
            logger.Info($"#  Application     :  {{Product:l}}", "BLACK CAM Solution");
            logger.Info($"#  Version         :  {{Version:l}}", Assembly.GetExecutingAssembly().GetName().Version);
            logger.Info($"#  DongleId        :  {{Id:l}}", HaspTools.Instance.GetHaspId());
            logger.Info($"#  Features        :  {{Features:l}}", GetFeatureString());
            logger.Info($"#  Current User    :  {{User:l}}", Environment.UserName);
            logger.Info($"#  OSVersion       :  {{OsVersion:l}}", Environment.OSVersion);
            logger.Info($"#  MachineName     :  {{MachineName:l}}", Environment.MachineName);
            logger.Info($"#  CLR Version     :  {{ClrVersion:l}}", Environment.Version);
            logger.Info($"#########################################################");
        }

        private string GetFeatureString()
        {
            // The emptiness check is required because Aggregate without a seed throws on an empty
            // sequence.
            if (!HaspTools.Instance.EnabledFeatures.Any())
                return string.Empty;

            // Every "label." in a feature value is removed and the results are joined with ", ".
            // For example, values "label.A" and "label.B" give "A, B".
            return HaspTools.Instance.EnabledFeatures.Select(x => x.Value.Replace("label.", "")).Aggregate((x, y) => x + ", " + y);
        }
    }
}
