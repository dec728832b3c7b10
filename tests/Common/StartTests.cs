/*
 * Runs the program's entry point in-process with console output captured and checks the exit code
 * and the usage text for a call without a command and a call with an unknown command.
 */
using System;
using System.IO;
using Nortabex.BLACKCAMSolution;
using NUnit.Framework;

namespace Nortabex.Tests.Common
{
    public class StartTests
    {
        /// <summary>
        /// Console.Out is swapped for a StringWriter only during Main; the finally block puts the
        /// earlier writer back even if Main throws, so later tests print normally.
        /// </summary>
        private static (int ExitCode, string Output) Run(params string[] args)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The output is read after Main returns, so it holds everything Main printed.
                return (Program.Main(args), output.ToString());
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Test]
        public void WithoutCommandPrintsUsage()
        {
            var (exitCode, output) = Run();
            Assert.That(exitCode, Is.EqualTo(0));
            StringAssert.StartsWith("usage: BLACKCAMSolution.exe COMMAND", output);
        }

        [Test]
        public void UnknownCommandPrintsUsageAndFails()
        {
            var (exitCode, output) = Run("no-such-command");
            Assert.That(exitCode, Is.EqualTo(1));
            StringAssert.StartsWith("usage:", output);
        }
    }
}
