/*
 * Checks the program's logging and startup services. Before every test, NLog is reconfigured to
 * write each message, at every level, into an in-memory target, so tests can read exactly what was
 * logged. The other tests build the same Autofac container the program uses and resolve services
 * from it, either directly or through the common service locator.
 */
using System;
using System.Linq;
using Autofac;
using CommonServiceLocator;
using NLog;
using NLog.Config;
using NLog.Targets;
using NUnit.Framework;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Logging;
using Nortabex.BLACKCAMSolution.Logging;
using Nortabex.BLACKCAMSolution.Logging.Enums;

namespace Nortabex.Tests.Logging
{
    [TestFixture]
    public class LoggingTests
    {
        /// <summary>
        /// A new target is made in every setup, so messages from one test never reach the next
        /// test's assertions.
        /// </summary>
        private MemoryTarget _memory;

        [SetUp]
        public void LogToMemory()
        {
            // The layout keeps only the message text, so the logs can be compared with plain
            // strings.
            _memory = new MemoryTarget { Layout = "${message}" };
            var configuration = new LoggingConfiguration();
            configuration.AddRuleForAllLevels(_memory);
            // Assigning the configuration applies it at once to all loggers, including ones that
            // already exist.
            LogManager.Configuration = configuration;
        }

        [Test]
        public void Main_WritesTheStartBanner()
        {
            // Runs the real entry point with no arguments; its log must name the product, the
            // version, the missing dongle, the user and the operating system.
            Program.Main(new string[0]);

            var log = string.Join("\n", _memory.Logs);
            foreach (var text in new[] { "BLACK CAM Solution", "Version", "no dongle", Environment.UserName, Environment.OSVersion.ToString() })
                StringAssert.Contains(text, log);
        }

        [Test]
        public void SetLogLevel_Info_LeavesDebugOut()
        {
            var logger = LogManager.GetLogger("test");

            // The level is set after setup has installed the memory target, and the assertion
            // expects it to act on that target, so the debug message drops out and only the info
            // message remains.
            new LogHelper().SetLogLevel(Level.Info);
            logger.Debug("debug");
            logger.Info("info");

            CollectionAssert.AreEqual(new[] { "info" }, _memory.Logs);
        }

        [Test]
        public void LoggerFactory_ThroughTheServiceLocator_GivesTheLoggerOfTheType()
        {
            using (var container = Program.BuildContainer())
            {
                // The locator provider is static, shared state; here it points at a container that
                // is disposed when the using block ends.
                ServiceLocator.SetLocatorProvider(() => new AutofacServiceLocator(container));

                var logger = ServiceLocator.Current.GetInstance<ILoggerFactory<LogHelper>>().CurrentClassLogger;

                Assert.AreEqual(typeof(LogHelper).FullName, logger.Name);
            }
        }

        [Test]
        public void FeatureAccessControl_WithoutDongle_RefusesEveryFeature()
        {
            using (var container = Program.BuildContainer())
            {
                var access = container.Resolve<IFeatureAccessControl>();

                // Fails if any single feature id or either grouped check reports enabled, so
                // without a dongle every one of them must be off.
                Assert.IsFalse(Enum.GetValues(typeof(FeatureId)).Cast<FeatureId>().Any(access.IsFeatureEnabled)
                               || access.IsAnyWorkpieceFeatureEnabled() || access.IsAnyRoughingWheelFeatureEnabled());
            }
        }
    }
}
