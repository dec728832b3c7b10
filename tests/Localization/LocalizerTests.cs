using NUnit.Framework;
using Nortabex.Localization;

namespace Nortabex.Tests.Localization
{
    [TestFixture]
    public class LocalizerTests
    {
        [Test]
        public void Localize_KeyOfTheTable_GivesItsText()
        {
            Assert.AreEqual("Copy", new Localizer().Localize("label.Copy"));
        }

        [Test]
        public void Localize_KeyNotInTheTable_GivesTheKey()
        {
            Assert.AreEqual("error.noSuchKey", new Localizer().Localize("error.noSuchKey"));
        }
    }
}
