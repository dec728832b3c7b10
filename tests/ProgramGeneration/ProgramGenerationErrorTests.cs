/*
 * Checks that the localizer from the application's container turns program generation error keys
 * into their display text.
 */
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.Localization;
using Nortabex.ProgramGeneration;
using Nortabex.ProgramGeneration.Common.Exceptions;
using NUnit.Framework;

namespace Nortabex.Tests.ProgramGeneration
{
    public class ProgramGenerationErrorTests
    {
        [Test]
        public void ErrorOfAProgramIsShownInTheTextOfItsKey()
        {
            // The full application container is built, so the localizer checked here is the one
            // the program resolves.
            using (var container = Program.BuildContainer())
            {
                var localizer = container.Resolve<ILocalizer>();
                Assert.AreEqual("No elements found.", ProgramGenerationErrorMessageBuilder.LocalizeError(localizer, ProgramGenerationError.NoElements));
                Assert.AreEqual("The contour is not closed.", ProgramGenerationErrorMessageBuilder.LocalizeError(localizer, ProgramGenerationError.ContourNotClosed));
                // NoToolDefined comes back as its own key name rather than as a sentence, and this
                // assert holds the localizer to that.
                Assert.AreEqual("NoToolDefined", ProgramGenerationErrorMessageBuilder.LocalizeError(localizer, ProgramGenerationError.NoToolDefined));
            }
        }
    }
}
