/*
 * Drives the console runtime end to end: a command line is parsed into a command and its
 * arguments, run with security checks off, and the text it writes is captured for the asserts. The
 * tests cover the greeting's protocol check, how command names are matched, and how arguments are
 * split around quotes.
 */
using System;
using System.IO;
using Talranor;
using Talranor.Actions;
using Talranor.Security;
using Xunit;

namespace Backend.Tests
{
    public class ConsoleRuntimeTests
    {
        private static string Run(string commandLine)
        {
            var output = new StringWriter();
            var command = ConsoleRuntime.ParseCommandLine(commandLine);
            using (new SecurityDisabledScope())
            {
                // The reader is empty, so a command that reads input meets end of input at once;
                // the writer collects everything the command prints.
                ConsoleRuntime.Execute(new ConsoleResult(new ConsoleResultTextWriter(output, new StringReader(""), null, null)), command.Command, command.Arguments);
            }
            return output.ToString();
        }

        [Fact]
        public void GreetingRefusesClientsBelowProtocolVersionTwo()
        {
            Assert.Contains("Welcome to", Run("greeting x 2.0"));
            // 2.0 is accepted and 1.9 refused, so the cut sits at protocol version 2.
            Assert.Throws<NotSupportedException>(() => Run("greeting x 1.9"));
        }

        [Fact]
        public void CommandsAreFoundByUniquePrefixAndWithGetInFront()
        {
            Assert.Contains("Get-Help", Run("get-he"));
            Assert.Contains("Available commands:", Run("help"));
            // get-t matches more than one command, so a prefix must be unique to be found.
            Assert.Contains("Command get-t is an ambiguous action reference", Assert.Throws<HumanErrorException>(() => Run("get-t")).Message);
            Assert.Equal("Command nothing is not supported.", Assert.Throws<NotSupportedException>(() => Run("nothing")).Message);
        }

        [Fact]
        public void ArgumentsSplitOnSpacesAndAnUnclosedQuoteRunsToTheEnd()
        {
            Assert.Equal(new[] { "a", "b c", "d" }, ConsoleRuntime.ParseArguments("a \"b c\" d"));
            Assert.Equal(new[] { "echo", "a b" }, ConsoleRuntime.ParseArguments("echo \"a b"));
            Assert.Equal(new[] { "a", "" }, ConsoleRuntime.ParseArguments("a \""));
        }
    }
}
