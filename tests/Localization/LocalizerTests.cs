/*
 * Builds the program's Autofac container and checks that the resolved localizer maps a known key
 * to its text and gives an unknown key back unchanged.
 */
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.Localization;
using NUnit.Framework;

namespace Nortabex.Tests.Localization
{
    public class LocalizerTests
    {
        [Test]
        public void LocalizerOfTheStartGivesTheTextOfAKey()
        {
            using (var container = Program.BuildContainer())
            {
                var localizer = container.Resolve<ILocalizer>();
                Assert.AreEqual("Copy", localizer.Localize("label.Copy"));
                Assert.AreEqual("error.noSuchKey", localizer.Localize("error.noSuchKey"));
            }
        }
    }
}
