using System.Collections.Generic;
using PrilaVia.IO;
using Xunit;

namespace TellaLin.Tests.Stubs
{
    public class CommandLineTests
    {
        private class TestCommandLine : CommandLine
        {
            public readonly List<string> Calls = new List<string>();

            public TestCommandLine()
            {
                AddArgument("principal", v => Calls.Add("principal=" + v), "/principal\tSets the principal.");
                AddCommand("start", () => Calls.Add("start"), "/start\tStarts.");
            }

            public override void ShowHelp()
            {
                Calls.Add("help");
            }
        }

        [Fact]
        public void ArgumentsApplyBeforeCommandsWhateverTheirOrder()
        {
            var commandLine = new TestCommandLine();
            commandLine.ParseParameters(new[] { "/start", "/principal:anna" });
            Assert.Equal(new[] { "principal=anna", "start" }, commandLine.Calls);
        }

        [Theory]
        [InlineData("/bogus")]
        [InlineData("/principal")]
        public void InvalidSwitchShowsHelpAndRunsNothing(string token)
        {
            var commandLine = new TestCommandLine();
            commandLine.ParseParameters(new[] { "/principal:anna", token, "/start" });
            Assert.Equal(new[] { "help" }, commandLine.Calls);
        }
    }
}
