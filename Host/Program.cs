using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using Miroto.Configuration;
using Miroto.Data;
using Miroto.Diagnostics.Telemetry;
using Miroto.Common.Errors.Reporting;
using Miroto.Common.Hosting;
using Miroto.Common.Hosting.Abstractions;
using Miroto.Common.Security.Keys.DataProtection;
using Miroto.Common.Security.Keys.Store;
using Miroto.Common.Security.Keys.Transport;
using Talranor.Actions;
using Talranor.Diagnostics;
using Talranor.Extensibility;
using Talranor.Hosting;
using Talranor.Security;
using Talranor.Security.Remoting;
using Talranor.Services;
using Talranor.Services.Bindings;
using Talranor.Services.Network;
using Talranor.Services.ServiceDirectory;

namespace Talranor.Host
{
    /// <summary>
    /// The back end's start: Host.exe AppData=&lt;folder&gt; sets up the hosting framework with the
    /// outbound dependencies of Dependencies.json, opens the host's diagnostics port, publishes it
    /// to the directory service and runs the typed console on standard input and over .NET Remoting.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            HostEnvironment.ApplicationName = "Backend";
            HostEnvironment.ApplicationDisplayName = "Back end";
            Debugging.WriteLine("Application instance " + ApplicationInstance.ApplicationInstanceId + ", configuration in " + HostEnvironment.ConfigurationPath);
            HostingConfig.GetConfig(true);

            HostEnvironmentService.Use(new DefaultHostEnvironmentService());
            ErrorReportingService.Use(new DefaultErrorReportingService());
            ProtectionKeyStorage.Use(new DirectoryProtectionKeyStorage());
            TelemetryServices.Use(new DiskTelemetryProvider());
            foreach (var dependency in Json.Parse<Dictionary<string, GenericDependencyConfiguration>>(File.ReadAllText(Path.Combine(HostEnvironment.ProgramPath, "Dependencies.json"))))
            {
                GenericDependencyConfiguration.SetConfiguration(dependency.Key, dependency.Value);
            }
            ObjectActivator.ObjectConstructor = type =>
                type == typeof(IDataProtectionKeys) ? new DataProtectionKeys() :
                type == typeof(INetworkTransportKeys) ? (object)new NetworkTransportKeys(null) :
                throw new InvalidOperationException("The type '" + type + "' can not be made.");

            var diagnosticsPort = new BasicHttpCommunicationPort(null, NetworkServices.GetRelativeServicePathStandardNaming("diagnostics"),
                typeof(DiagnosticsService), typeof(IBasicEndpointTestService));
            // Its requests are logged to telemetry while the "service" telemetry flag is on.
            diagnosticsPort.Host.Description.Behaviors.Add(new ServiceTelemetryBehaviorAttribute());
            diagnosticsPort.Open();
            DirectoryServices.RegisterServicePort(diagnosticsPort.GetAddresses()[0].ToString(), typeof(IBasicEndpointTestService),
                StandardBindings.DefaultHttpSoap11BindingWithoutProtectionName, "Basic HTTP");
            DirectoryServices.PublishApplication();

            var console = new HostConsole();
            var remoteConsole = ServeRemoteConsole(console, int.Parse(ConfigurationManager.AppSettings["Console.RemotingPort"]));
            try
            {
                RunConsole(console);
            }
            finally
            {
                ChannelServices.UnregisterChannel(remoteConsole);
                RemotingServices.Disconnect(console);
                diagnosticsPort.Close();
            }
            return 0;
        }

        /// <summary>
        /// Serves the console at tcp://&lt;host&gt;:&lt;port&gt;/Console.rem. Its callers sign in through
        /// the authentication sink and run the commands under their own ticket.
        /// </summary>
        private static IChannel ServeRemoteConsole(IConsole console, int port)
        {
            var serverSinks = new BinaryServerFormatterSinkProvider
            {
                TypeFilterLevel = TypeFilterLevel.Full,
                Next = new ServerAuthenticationSinkProvider()
            };
            var channel = new TcpChannel(new Hashtable { ["name"] = "console", ["port"] = port }, new BinaryClientFormatterSinkProvider(), serverSinks);
            ChannelServices.RegisterChannel(channel, false);
            RemotingServices.Marshal((MarshalByRefObject)console, "Console.rem", typeof(IConsole));
            return channel;
        }

        /// <summary>
        /// Runs each line of standard input as a console command until its end or exit. The local
        /// console has no signed-in user, so its commands run with security checks disabled.
        /// </summary>
        private static void RunConsole(IConsole console)
        {
            var result = new ConsoleResult(new ConsoleResultTextWriter(Console.Out, Console.In, null, null));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var commandLine = ConsoleRuntime.ParseCommandLine(line.Trim());
                try
                {
                    using (new SecurityDisabledScope())
                    {
                        console.Run(result, commandLine.Command, commandLine.Arguments);
                    }
                }
                catch (Exception ex)
                {
                    result.WriteErrorLine(ex.Message);
                }

                if (commandLine.Command == "exit")
                {
                    break;
                }
            }
        }
    }
}
