/*
 * Drives the host executable end to end. Each test instance starts it under mono in a new temp
 * folder, a background reader adds its standard output line by line to a queue, and console
 * commands are fed in through standard input. Type writes one command and drains that queue until
 * a line holds the expected text, so each step consumes everything the host printed before it. One
 * test checks the printed service address, error report files and a clean exit. The other signs in
 * over remoting from a separate application domain through RemoteConsoleClient, which runs each
 * sign-in on a thread of its own.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using Talranor;
using Talranor.Actions;
using Talranor.Diagnostics;
using Talranor.Diagnostics.Contract;
using Talranor.Security;
using Talranor.Services.Bindings;
using Xunit;

namespace Backend.Tests
{
    // Starts Host.exe as a process with a folder of its own and types commands into it.
    [Collection("Host")]
    public class HostTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance keeps the data, reports and working directory of
        /// separate runs apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "backend-host-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The output handler fills this on a reader thread and Type drains it; adding is never
        /// completed, so Type relies on its timeout to stop waiting.
        /// </summary>
        private readonly BlockingCollection<string> output = new BlockingCollection<string>();
        private readonly Process host;

        public HostTests()
        {
            Directory.CreateDirectory(folder);
            // Finds the host binary by walking five levels up from the test output folder into
            // Host's Debug net48 build output.
            string hostExe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../Host/bin/Debug/net48/Host.exe"));
            // The AppData argument puts the host's data in a subfolder, which the exit check later
            // searches for the instance file.
            var start = new ProcessStartInfo("mono", $"\"{hostExe}\" AppData=\"{Path.Combine(folder, "data")}\"")
            {
                WorkingDirectory = folder, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            start.EnvironmentVariables["MACHINE"] = "localhost"; // Machine.hostname: the host's own address
            host = Process.Start(start);
            // A null Data marks the end of the stream when the process exits; skipping it keeps
            // the queue to real lines.
            host.OutputDataReceived += (sender, e) => { if (e.Data != null) output.Add(e.Data); };
            // The handler is attached before reading begins, so no line is raised without it.
            host.BeginOutputReadLine();
        }

        public void Dispose()
        {
            // Kills a host that a test left running, for example after a failed assertion; a host
            // that already ended on 'exit' is left alone.
            if (!host.HasExited) host.Kill();
        }

        /// <summary>Types the command and reads the host's output up to the line that holds the expected text.</summary>
        private string Type(string command, string expected)
        {
            // Lines printed before the match are also returned, so a caller can parse output that
            // arrives with it, as the get-port step does.
            host.StandardInput.WriteLine(command);
            var read = new StringBuilder();
            // Each TryTake waits up to 60 seconds for the next line, so a call can last longer
            // while lines keep arriving; one silent minute ends the loop.
            while (output.TryTake(out string line, TimeSpan.FromSeconds(60)))
            {
                read.AppendLine(line);
                if (line.Contains(expected)) return read.ToString();
            }
            // The collected lines go into the message, so a failing step shows what the host
            // printed instead.
            throw new TimeoutException($"'{command}' did not print '{expected}', only:\n{read}");
        }

        [Fact]
        public void TheHostRunsTheTypedConsoleUntilExit()
        {
            // The version after the name decides the reply: 2.0 gets the welcome and 1.0 is told
            // the client is too old.
            Type("greeting x 2.0", "Welcome to Back end");
            Type("greeting x 1.0", "Your client is too old");
            Type("help", "Get-TelemetryFlag");
            Type("foo", "Command foo is not supported.");

            // The address ends the line that Type stops on, so splitting on the marker and taking
            // the last piece yields it.
            string address = Type("get-port", "- Address: ").Split(new[] { "- Address: " }, StringSplitOptions.None).Last().Trim();
            var diagnostics = new ChannelFactory<IBasicEndpointTestService>(StandardBindings.CreateDefaultHttpSoap11BindingWithoutProtection(), address);
            // One call over the unprotected SOAP 1.1 binding proves the endpoint answers; it is
            // also the port's first request, which the telemetry flag check below depends on.
            Assert.True(diagnostics.CreateChannel().Test(new BasicEndpointTestServiceRequest()).IsAvailable);

            // The service telemetry flag is registered by the port's first request.
            Type("get-telemetryflag", "service         ON");
            Type("set-telemetryflag service off", "Telemetry flag service disabled");
            Type("set-telemetryflag service on", "Telemetry flag service enabled");

            // Asks for two error reports and waits for the second to be printed; the count below
            // then expects exactly two report files with the test text under Exceptions.
            Type("test-errorreporting 2 10", "(number 2 of 2)");
            Assert.Equal(2, Directory.GetFiles(Path.Combine(folder, "Exceptions"), "*.report", System.IO.SearchOption.AllDirectories)
                .Count(file => File.ReadAllText(file).Contains("Test error report from")));

            // After 'exit' the process must end within 30 seconds with code 0 and leave exactly
            // one ApplicationInstance file in the data folder.
            host.StandardInput.WriteLine("exit");
            Assert.True(host.WaitForExit(30000));
            Assert.Equal(0, host.ExitCode);
            Assert.Single(Directory.GetFiles(Path.Combine(folder, "data"), "ApplicationInstance.*.xml"));
        }

        [Fact]
        public void ARemoteCallerRunsCommandsUnderItsOwnTicket()
        {
            // Waiting for the get-port output makes sure the host is up before the client
            // connects.
            Type("get-port", "- Address: "); // the host has started

            // The remote caller is a plain client: a domain of its own, without the sign-in stand-in.
            string clientFolder = Path.Combine(folder, "client");
            Directory.CreateDirectory(clientFolder);
            // Copies every test assembly except the login one, so the new domain resolves its
            // types from this folder without it.
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Where(i => !i.EndsWith("Talranor.Login.dll")))
                File.Copy(file, Path.Combine(clientFolder, Path.GetFileName(file)));
            // The domain is unloaded in finally, so what it loads does not outlive the test even
            // when an assertion fails.
            var domain = AppDomain.CreateDomain("client", null, new AppDomainSetup { ApplicationBase = clientFolder });
            try
            {
                // The instance lives in the client domain; because RemoteConsoleClient derives
                // from MarshalByRefObject, calls reach it through a proxy and only the returned
                // strings come back.
                var client = (RemoteConsoleClient)domain.CreateInstanceAndUnwrap(typeof(RemoteConsoleClient).Assembly.FullName, typeof(RemoteConsoleClient).FullName);

                // Both commands run in order under one sign-in, so the output holds the greeting
                // and the help listing together.
                string admin = client.Run("admin", "admin", "greeting x 2.0", "help");
                Assert.Contains("Welcome to Back end", admin);
                Assert.Contains("Available commands:", admin);
                // Run turns a failure into 'TypeName: message', so the kind is matched by prefix:
                // a wrong password fails the sign-in, while guest signs in but is refused the
                // command.
                Assert.StartsWith("NotSignedInException", client.Run("admin", "wrong", "help"));
                Assert.StartsWith("AccessDeniedException", client.Run("guest", "guest", "help"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    /// <summary>
    /// Signs in to the host's remote console with password credentials and runs commands there.
    /// </summary>
    public class RemoteConsoleClient : MarshalByRefObject
    {
        /// <summary>Each call signs in anew: its session lives on a thread of its own.</summary>
        public string Run(string user, string password, params string[] commands)
        {
            string text = null;
            // The lambda sets text on the new thread; Join waits for it to finish before the value
            // is returned.
            var thread = new System.Threading.Thread(() => text = RunOnThisThread(user, password, commands));
            thread.Start();
            thread.Join();
            return text;
        }

        private static string RunOnThisThread(string user, string password, string[] commands)
        {
            ClientRemotingHelper.Initialize(true);
            // Gets a proxy for the console object on TCP port 20010; the proxy does not connect
            // until the first call on it.
            var console = (IConsole)Activator.GetObject(typeof(IConsole), "tcp://localhost:20010/Console.rem");
            var output = new StringWriter();
            // Command output is collected in the StringWriter, with an empty reader for any input
            // a command asks for.
            var result = new ConsoleResult(new ConsoleResultTextWriter(output, new StringReader(""), null, null));
            // Set before the first remote call so the calls run as this user; finally clears it
            // whatever the outcome.
            PasswordCredentials.Current = new PasswordCredentials(user, password);
            try
            {
                // Each line is split into command and arguments by the console's own parser; an
                // exception stops at that command and only the exception text is returned.
                foreach (var command in commands.Select(ConsoleRuntime.ParseCommandLine))
                    console.Run(result, command.Command, command.Arguments);
                return output.ToString();
            }
            catch (Exception ex)
            {
                return ex.GetType().Name + ": " + ex.Message;
            }
            finally
            {
                PasswordCredentials.Current = null;
            }
        }
    }
}
