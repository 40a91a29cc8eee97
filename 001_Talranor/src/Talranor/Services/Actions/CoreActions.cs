/*
 * Provides the maintenance and diagnostic commands of a text console: each action is a static
 * method marked with ConsoleAction that takes the console result, the command text and an argument
 * array, and writes lines to the result. Most actions read process-wide static services such as
 * HostEnvironment, SecurityServices, DirectoryServices and Debugging, and either report their
 * state or act on it, for example publishing, logging off or switching log detail. Greeting checks
 * the client's protocol version before anything else is written, and Exit ends the session through
 * SecurityServices. Get_Help lists the other actions through ConsoleRuntime.GetActions. Several
 * diagnostics send failures to ExceptionReporting and show the returned tracking id, so a console
 * line can be matched to a stored report.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Talranor.Actions;
using Talranor.Configuration;
using Talranor.Data;
using Talranor.Diagnostics.Contract;
using Talranor.Hosting;
using Talranor.Messaging;
using Talranor.Security;
using Talranor.Security.Providers;
using Talranor.Services.ServiceDirectory;
using Talranor.Text;
using Miroto.Configuration;
using Miroto.Data;
using Miroto.Diagnostics.Telemetry;
using Deployment = Talranor.Hosting.Deployment;



namespace Talranor.Services.Actions
{
    /// <summary>
    /// Hosts application to maintaince and diagnostic console actions.
    /// </summary>
    internal sealed class CoreActions
    {
        /// <summary>
        /// The private constructor keeps instances from being created outside the class, so the
        /// actions are reached only as static methods.
        /// </summary>
        private CoreActions()
        {
        }


        #region greeting and exit

        /// <summary>
        /// Display the host greeting.
        /// </summary>
        [ConsoleAction(description: "Displays the server greeting.")]
        public static void Greeting(ConsoleResult result, string cmd, Object[] args)
        {
            // c - protocol version
            var clientProtocolVersion = ((args[1] is string) ? new Version(args[1] as string) : (Version)args[1]);
            // args[1] is either a version string, which Version parses, or a Version object; any
            // other type fails the cast, and fewer than two arguments fail the index. For example
            // "1.9" gives Major 1 and the action throws, while "2.0" passes and the greeting is
            // written.
            if (clientProtocolVersion.Major < 2 || clientProtocolVersion.Minor < 0)
            {
                // The exception goes back to the console caller, and the welcome line is not
                // written.
                throw new NotSupportedException("Your client is too old and cannot be used with this server. Please upgrade your client.");
            }

            // greeting          
            result.WriteLine("Welcome to " + HostEnvironment.ApplicationDisplayName + " on " + HostEnvironment.MachineName);
        }



        /// <summary>
        /// Sign out and close console.
        /// </summary>
        [ConsoleAction(description: "Log off and close the console.")]
        internal static void Exit(ConsoleResult result, string cmd, Object[] args)
        {
            // With nobody signed in, only a debug line is written and nothing goes to the console
            // result.
            if (SecurityServices.CurrentUser == null)
            {
                Debugging.WriteLine("Not supported");
                return;
            }

            // The sign-off message and the debug line with the user's name are written before
            // LogOff runs, while CurrentUser is still read from the signed-in state.
            result.WriteLine("Signing off...");
            Debugging.WriteLine("Signing off '" + SecurityServices.CurrentUser.Name + "'");
            try
            {
                SecurityServices.LogOff();
            }
            catch (Exception e)
            {
                // The failure is reported one-way and then rethrown with a bare throw, which keeps
                // the original stack trace, so the console still sees the error.
                ExceptionReporting.ReportOneWay(e);
                throw;
            }
        }

        #endregion


        #region remote maintainence


        /// <summary>
        /// Forces an update run to directory services reagistration job.
        /// </summary>
        [ConsoleAction(description: "Publish application to directory service.")]
        internal static void Publish_App(ConsoleResult result, string cmd, Object[] args)
        {
            // refresh app registration
            var appInfo = DirectoryServices.GetApplicationInstanceMetaInfo();

            // run notifications
            result.WriteLine("Publishing app to directory services...");
            // The meta info is read before PublishNow, so the values printed here are the state
            // just before publishing, not a result of it.
            result.WriteLine("Ports:                        " + appInfo.ServicePorts.Length.ToString());
            foreach (ServicePortInfo port in appInfo.ServicePorts)
            {
                // The contract's display name falls back to its system name; when Contract is null
                // both are null and the line shows only the address.
                result.WriteLine("                              - " + (port.Contract?.DisplayName ?? port.Contract?.SystemName) + " to " + port.Adressing.AddressData);
            }
            // These flags are printed as read from the meta info; PublishNow runs afterwards
            // whatever their values are.
            result.WriteLine("ServicePortsAllKnown:         " + appInfo.ServicePortsAllKnown.ToString());
            result.WriteLine("IsAvailable:                  " + appInfo.IsAvailable.ToString());
            result.WriteLine("IsInMaintainanceMode:         " + appInfo.IsInMaintainanceMode.ToString());
            result.WriteLine("SecurityBindingIsAvailable:   " + SecurityServices.SecurityBindingIsAvailable.ToString());

            // publish
            DirectoryServices.PublishNow();

            // done
            result.WriteLine("Ok");
        }

        #endregion remote maintainence


        #region debugging


        /// <summary>
        /// Looksup how a port has been bound.
        /// </summary>
        [ConsoleAction(description: "List service ports.")]
        internal static void Get_Port(ConsoleResult result, string cmd, Object[] args)
        {            
            // For each communication registration this prints its name, an optional resource key,
            // the implementing type and its addresses.
            foreach (ServiceAdapterRegistration r in Communication.GetRegistrations())
            {                
                result.WriteLine(r.Name);
                if (r.ResouceKey != null)
                    result.WriteLine("- ResouceKey: " + r.ResouceKey);
                result.WriteLine("- Service: " + r.InstanceType.FullName);
                // The contract line appears only when the interface type differs from the instance
                // type; a null InterfaceType also counts as different, and then the line ends
                // empty.
                if (r.InstanceType != r.InterfaceType)
                    result.WriteLine("- Contract: " + r.InterfaceType?.FullName);
                foreach (String a in r.Addresses)
                    result.WriteLine("- Address: " + a);
            }
        }



        /// <summary>
        /// Displays information about current and last executions.
        /// </summary>
        [ConsoleAction(description: "List task status.")]
        internal static void Get_Task(ConsoleResult result, string cmd, Object[] args)
        {
            // OrderByDescending on a bool puts active tasks (true) first, and ThenBy sorts each
            // group by task name.
            var tasks = TelemetryBackgroundTask.GetTaskList().OrderByDescending(i => i.Status.IsActive).ThenBy(i => i.TaskName);

            foreach (TelemetryBackgroundTaskItem task in tasks)
            {
                result.WriteLine("");
                result.WriteLine(task.TaskName);
                result.WriteLine("   - Active:               " + task.Status.IsActive.ToString());
                result.WriteLine("   - Status:               " + task.Status.LastLogEntry?.ToString());
                // The start time is stored in UTC and shown in local time; a task that has never
                // started shows "---".
                result.WriteLine("   - Last started:         " + (task.Status.LastStartedUtc.HasValue ? task.Status.LastStartedUtc.Value.ToLocalTime().ToString() : "---"));
                result.WriteLine("   - Last execution time:  " + (task.Status.LastExecutionTime.HasValue ? task.Status.LastExecutionTime.Value.ToString() : "---"));
                if (task.Status.LastReference != null)
                {
                    result.WriteLine("   - Last reference:       " + task.Status.LastReference);
                }
                // With no error the line shows "---"; an error with a null Message shows an empty
                // value, so the two cases can be told apart.
                result.WriteLine("   - Last error:           " + (task.Status.LastError != null ? task.Status.LastError.Message ?? "" : "---"));
                result.WriteLine("   - Number of executions: " + task.Status.NumberOfExecutions.ToString());
                // The ray id is printed as stored and may be empty.
                result.WriteLine("   - Ray:                  " + task.Status.RayId);
            }
        }



        /// <summary>
        /// Lists available actions.
        /// </summary>
        [ConsoleAction(description: "Displays this help message.")]
        private static void Get_Help(ConsoleResult result, string cmd, Object[] args)
        {
            // This first pass finds the longest action name across all actions, Greeting and Exit
            // included, so a hidden name can set the column width.
            var longestNameLength = 0;
            foreach (ConsoleActionInfo action in ConsoleRuntime.GetActions())
            {
                if (action.Name.Length > longestNameLength)
                    longestNameLength = action.Name.Length;
            }
            result.WriteLine("Available commands:");

            // Greeting and Exit are left out of the listing, and the rest are sorted by name.
            foreach (var action in ConsoleRuntime.GetActions().Where(i => i.Name != "Greeting" && i.Name != "Exit").OrderBy(i => i.Name))
            {
                if (action.Description == null)
                {
                    // PadRight on an empty string gives a run of spaces. For example, with the
                    // longest name at 20 characters and "Brief" at 5, 15 spaces are added, so
                    // every description starts in the same column.
                    result.WriteLine("  " + action.Name + " " + String.Empty.PadRight(longestNameLength - action.Name.Length, ' ') + " (no description)");
                }
                else
                {
                    result.WriteLine("  " + action.Name + " " + String.Empty.PadRight(longestNameLength - action.Name.Length, ' ') + " " + action.Description);
                }
            }
        }



        /// <summary>
        /// Verbose logging on.
        /// </summary>
        [ConsoleAction(description: "Enables verbose debug logging.")]
        internal static void Verbose(ConsoleResult result, string cmd, Object[] args)
        {
            // Debugging.Verbose is a static setting, so it stays on for later debug output until
            // Brief sets it back.
            Debugging.Verbose = true;
            result.WriteLine("- verbose logging enabled");
        }



        /// <summary>
        /// Brief debug loggig on.
        /// </summary>
        [ConsoleAction(description: "Enable brief debug logging.")]
        internal static void Brief(ConsoleResult result, string cmd, Object[] args)
        {
            // Sets the same static flag as Verbose, back to false.
            Debugging.Verbose = false;
            result.WriteLine("- brief logging enabled");
        }



        /// <summary>
        /// Sends test error. Use for load testing the error reporting system. 
        /// </summary>
        [ConsoleAction(description: "Test to send a test error report. [number of errors] [delay in milli seconds]")]
        internal static void Test_ErrorReporting(ConsoleResult result, string cmd, Object[] args)
        {
            // With no arguments a single report is sent, its timing goes to debug output rather
            // than the console, and the action returns.
            if (args.Length == 0)
            {
                // send single test error
                var sw = Stopwatch.StartNew();
                var report = ExceptionReporting.ReportOneWay(new ApplicationException($"Test error report from {HostEnvironment.MachineName} at {DateTime.Now} (local time)"));
                sw.Stop();
                Debugging.WriteLine($"=> Test error reported in {sw.ElapsedMilliseconds} ms, report: {report.TrackingID}");
                return;
            }

            // Arguments are parsed with int.Parse, so non-numeric text throws a FormatException;
            // when no delay is given it defaults to 1000 ms.
            var numberToSend = args.Length == 0 ? 1 : int.Parse(args[0]?.ToString());
            var delay = args.Length < 2 ? 1_000 : int.Parse(args[1]?.ToString());
            // The count and the delay are each capped at 100000. A count of zero or less makes the
            // loop below send nothing.
            if (numberToSend > 100_000)
            {
                numberToSend = 100_000;
            }
            if (delay > 100_000)
            {
                delay = 100_000;
            }
            // This summary line is the only output that reaches the console; the per-report
            // timings go to debug output.
            result.WriteLine($"Sending {numberToSend} test error with delay of {delay} milli seconds.");
            // Example: arguments "3" and "500" send three reports, each followed by a blocking 500
            // ms wait, including after the last one, so the action takes at least 1.5 s.
            for (int i = 1; i <= numberToSend; i++)
            {
                var sw = Stopwatch.StartNew();
                var report = ExceptionReporting.ReportOneWay(new ApplicationException($"Test error report from {HostEnvironment.MachineName} at {DateTime.Now} (local time)"));
                sw.Stop();
                Debugging.WriteLine($"=> Test error reported in {sw.ElapsedMilliseconds} ms, report: {report.TrackingID} (number {i} of {numberToSend})");
                // Wait blocks the calling thread for the whole delay, so the console action does
                // not return until the loop ends.
                Task.Delay(delay).Wait();
            };
        }




        /// <summary>
        /// Writes a report on the current host environment.
        /// </summary>
        [ConsoleAction(description: "Displays information about the host.")]
        private static void Get_Environment(ConsoleResult result, string cmd, Object[] args)
        {
            // The current process supplies the executable path, the memory figures and the
            // processor times used in the report below.
            var process = Process.GetCurrentProcess();
            // GetEntryAssembly can return null when there is no managed entry point, so this
            // class's own assembly is used instead for the version and file time.
            var assembly = Assembly.GetEntryAssembly() ?? typeof(CoreActions).Assembly;
            var assemblyFile = new System.IO.FileInfo(assembly.Location);

            result.WriteLine("APP");
            result.WriteLine("  Application:                 " + (HostEnvironment.ApplicationDisplayName ?? HostEnvironment.ApplicationName));
            result.WriteLine("  Application id:              " + ApplicationInstance.ApplicationInstanceId);
            result.WriteLine("  Application version:         " + assembly.GetName().Version?.ToString());
            // The file time is printed in UTC, unlike the start time below, which is converted to
            // local time.
            result.WriteLine("  Application written:         " + assemblyFile?.LastWriteTimeUtc);
            result.WriteLine("");
            result.WriteLine("ADDRESSES");
            result.WriteLine("  Web address:                 " + (HostEnvironment.ApplicationWebAddress ?? "null"));
            result.WriteLine("  External web address:        " + (HostEnvironment.ExternalApplicationWebAddress ?? "null"));
            result.WriteLine("");
            result.WriteLine("PATHS");
            result.WriteLine("  Executable:                  " + process.MainModule.FileName);
            // Optional paths are printed only when they are set, while the configuration and
            // program data paths are always printed.
            if (HostEnvironment.ApplicationWebPath != null)
                result.WriteLine("  ApplicationWebPath:          " + (HostEnvironment.ApplicationWebPath ?? "null"));
            result.WriteLine("  ConfigurationPath:           " + HostEnvironment.ConfigurationPath);
            if (HostEnvironment.FileStorePath != null)
                result.WriteLine("  FileStorePath:               " + (HostEnvironment.FileStorePath ?? "null"));
            result.WriteLine("  ProgramDataPath:             " + HostEnvironment.ProgramDataPath);
            if (HostEnvironment.TemporaryFilesPath != null)
                result.WriteLine("  TemporaryFilesPath:          " + (HostEnvironment.TemporaryFilesPath ?? "null"));
            if (HostEnvironment.StateDataPath != null)
                result.WriteLine("  StateDataPath:               " + (HostEnvironment.StateDataPath ?? "null"));
            result.WriteLine("");
            result.WriteLine("PROCESS");
            result.WriteLine("  Process id:                  " + process.Id.ToString());
            result.WriteLine("  Process session guid:        " + HostEnvironment.ProcessSessionGuid);
            // Started is converted to local time, and Uptime is printed as a TimeSpan.
            result.WriteLine("  Started (local time):        " + HostEnvironment.Started.ToLocalTime().ToString());
            result.WriteLine("  Uptime:                      " + HostEnvironment.Uptime.ToString());
            result.WriteLine("  Hosting environment:         " + ApplicationInstance.HostingSupportEnvironment.ToString());
            // Environment.Version gives the common language runtime version, which is printed
            // after the fixed framework label.
            result.WriteLine("  Framework:                   .NET Framework " + Environment.Version?.ToString());

            result.WriteLine("  IsConfiguring:               " + HostEnvironment.IsConfiguring.ToString());
            result.WriteLine("  IsInMaintenance:             " + HostEnvironment.IsInMaintenance.ToString());
            result.WriteLine("  IsInstalling:                " + HostEnvironment.IsInstalling.ToString());
            result.WriteLine("  IsSupportEnvironmentInited:  " + HostEnvironment.IsSupportEnvironmentInitialized.ToString());

            result.WriteLine("");
            result.WriteLine("MACHINE");
            result.WriteLine("  Clock:                       " + DateTime.Now.ToString() + ", utc: " + DateTime.UtcNow.ToString());
            result.WriteLine("  Machine:                     " + HostEnvironment.MachineName);
            // The release details are printed only when deployment information is available;
            // otherwise a single blank line keeps the sections apart.
            if (Deployment.CurrentDeployment.InformationIsAvailable)
            {
                result.WriteLine("  Release date:                " + Deployment.CurrentDeployment.ReleaseDate.ToString());
                result.WriteLine("  Deployed package:            " + Deployment.CurrentDeployment.Revision.ToString() + " (id " + Deployment.CurrentDeployment.ReleaseIdentifier.ToString() + ").");
                result.WriteLine("  Deployment identifier:       " + Deployment.CurrentDeployment.TrackingId);
                result.WriteLine("");
            }
            else result.WriteLine("");
            // The working set is labelled physical memory and the paged memory size virtual
            // memory, both formatted by TextConvert.ToByteStringKilo.
            result.WriteLine("  Physical memory:             " + TextConvert.ToByteStringKilo(process.WorkingSet64));
            result.WriteLine("  Virtual memory:              " + TextConvert.ToByteStringKilo(process.PagedMemorySize64));
            result.WriteLine("");
            result.WriteLine("  User processing time:        " + process.UserProcessorTime.ToString());
            result.WriteLine("  Priviledged processor time:  " + process.PrivilegedProcessorTime.ToString());
            result.WriteLine("  Total processing time:       " + process.TotalProcessorTime.ToString());
            // Only user processor time is divided by uptime, so privileged time is left out. For
            // example, 30 s of user time over 10 minutes of uptime prints 5; with several
            // processors the value can go above 100.
            result.WriteLine("  Total processing percent:    " + ((double)process.UserProcessorTime.Ticks / (double)HostEnvironment.Uptime.Ticks * 100d).ToString());
            result.WriteLine("  Processsor architecture:     " + (Environment.Is64BitProcess ? "64 bit" : "32 bit"));
            result.WriteLine("  Processsors:                 " + Environment.ProcessorCount.ToString());

            // security
            var provider = SecurityServices.GetProvider(throwIfNotEnabled: true);
            // Lookup failures propagate to the console.
            var securityBinding = SecurityServices.GetSecurityBinding(throwIfMissing: true, returnIncompleteSecurityBinding: false);
            // A null status is shown below as "Not supported by platform".
            var securityConfigStatus = provider?.GetApplicationConfigStatus();
            // The whole SECURITY section is written only when a binding was returned.
            if (securityBinding != null)
            {
                result.WriteLine("");
                result.WriteLine("SECURITY");
                result.WriteLine("  Security binding available:  " + (securityBinding.IsAvailable).ToString());
                result.WriteLine("");
                result.WriteLine("  Configuration available:     " + (securityConfigStatus?.IsAvailable.ToString() ?? "Not supported by platform"));
                // Version, update time and last sync appear only when the status is present and
                // IsAvailable is true.
                if (securityConfigStatus?.IsAvailable == true)
                {
                    result.WriteLine("  Configuration version:       " + securityConfigStatus.Version);
                    // The last-updated time goes through PresentationLogicServices for formatting,
                    // while the last sync time uses plain ToString.
                    result.WriteLine("  Configuration last updated:  " + PresentationLogicServices.GetDateTimeString(securityConfigStatus.LastUpdated?.ToLocalTime()));
                    result.WriteLine("  Last checked successfully:   " + securityConfigStatus.LastSync?.ToLocalTime().ToString());
                }
                result.WriteLine("");
                result.WriteLine("  OAuth authorization service: " + provider?.PublicOAuthAuthorizationUrl?.ToString());
                result.WriteLine("  OAuth token service:         " + provider?.PublicOAuthTokenUrl?.ToString());
                result.WriteLine("");
                result.WriteLine("  Directory services:          " + securityBinding.DirectoryServiceAddress?.ToString());
                result.WriteLine("  Security token service:      " + securityBinding.SecurityTokenServiceAddress?.ToString());
                result.WriteLine("  Own service cert thumbprint  " + securityBinding.ApplicationServiceCertificate?.Thumbprint);
                result.WriteLine("  Own client cert thumbprint   " + securityBinding.ApplicationClientCertificate?.Thumbprint);
                // The provider is fetched again here. It may throw, because throwIfNotEnabled is
                // set.
                var installUrl = SecurityServices.GetProvider(throwIfNotEnabled: true)?.GetInstallRedirectAddress();
                // The install address line appears only when the provider returns one.
                if (installUrl != null)
                {
                    result.WriteLine("");
                    result.WriteLine("  Security install address:    " + installUrl);
                }
                // Federation may be null, in which case the name and id print as empty.
                result.WriteLine("  Federation member name:      " + SecurityServices.Federation?.DisplayName);
                result.WriteLine("  Federation id                " + SecurityServices.Federation?.Guid);
            }
        }


        /// <summary>
        /// Writes a report on the dependency configurations.
        /// </summary>
        [ConsoleAction(description: "Displays information about outbound dependencies from this instance.")]
        private static void Get_Dependencies(ConsoleResult result, string cmd, Object[] args)
        {
            // The optional first argument filters dependencies by a case-insensitive substring of
            // their key; for example "sql" matches a key such as "MainSql". Without arguments
            // every dependency is listed.
            var filter = args.Length == 0 ? null : args[0]?.ToString();

            // Each entry pairs a dependency key with its configuration, and every section below is
            // printed only when its data is present.
            foreach (System.Collections.Generic.KeyValuePair<String, GenericDependencyConfiguration> dependency in GenericDependencyConfiguration.All)
            {
                if (filter == null || dependency.Key.IndexOf(filter, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    result.WriteLine("- " + dependency.Key);
                    if (dependency.Value.Address != null)
                    {
                        result.WriteLine("    Address:               " + dependency.Value.Address);
                    }
                    if (dependency.Value.AddressExternal != null)
                    {
                        result.WriteLine("    AddressExternal:       " + dependency.Value.AddressExternal);
                    }
                    // The Ports heading appears only when the array is present and not empty.
                    if ((dependency.Value.Ports != null) && (dependency.Value.Ports.Length > 0))
                    {
                        // has ports!
                        result.WriteLine("    Ports");
                        foreach (var port in dependency.Value.Ports)
                        {
                            result.WriteLine("    - " + port.DisplayName + " (" + port.ResourceKey + ") => " + port.MachineName + ", " + port.PortNumber);
                        }
                    }
                    if (dependency.Value.DatabaseConnectionString != null)
                    {
                        // has data source
                        try
                        {
                            // The connection string is parsed to show its parts. The password
                            // itself is never printed, only whether one is stored.
                            var cs = new ConnectionString(dependency.Value.DatabaseConnectionString);
                            result.WriteLine("    Server: " + cs.Server);
                            result.WriteLine("    Database: " + cs.Database);
                            result.WriteLine("    User: " + cs.User);
                            result.WriteLine("    Default isolation: " + cs.DefaultIsolationLevel);
                            result.WriteLine("    Password: " + (String.IsNullOrEmpty(cs.Password) ? "None" : "Stored"));
                        }
                        catch (Exception exception)
                        {
                            // A parse failure is reported and shown with its tracking id, and the
                            // listing goes on with the remaining fields and dependencies.
                            var report = ExceptionReporting.ReportOneWay(exception);
                            result.WriteLine("    Unable to parse connection string: " + report.TrackingID + " " + exception.Message);
                        }
                    }
                    if (dependency.Value.AppModel != null)
                    {
                        // has app slot info
                        result.WriteLine("    ApplicationInstanceId: " + dependency.Value.AppModel.ApplicationInstanceId);
                        result.WriteLine("    TargetApp:             " + dependency.Value.AppModel.TargetApp);
                    }
                    // Only the presence of the shared access key is shown. Because null is already
                    // excluded, "None" appears only for an empty key.
                    if (dependency.Value.Credentials != null && dependency.Value.Credentials.SharedAccessKey != null)
                    {
                        result.WriteLine("    SharedAccessKey: " + (String.IsNullOrEmpty(dependency.Value.Credentials?.SharedAccessKey) ? "None" : "Stored"));
                    }
                    // The target id line and the blank line after it are written for every listed
                    // dependency, even when nothing else was printed for it.
                    result.WriteLine("    DependencyTargetId:    " + dependency.Value.DependencyTargetId);
                    result.WriteLine();
                }
            }
        }



        /// <summary>
        /// Writes the security app config loaded from login service.
        /// </summary>
        [ConsoleAction(description: "Displays the current security app config synced from the Login service.")]
        private static void Get_SecurityAppConfig(ConsoleResult result, string cmd, Object[] args)
        {
            // With throwIfNotEnabled false the provider may be null, which the null-conditional
            // calls below allow for.
            var provider = SecurityServices.GetProvider(throwIfNotEnabled: false);
            // An unregistered instance gets the approval address as error lines, but the action
            // does not return, so the inspection is still attempted.
            if (!SecurityServices.SecurityBindingIsAvailable)
            {
                result.WriteErrorLine("Application instance has not been registered.");
                result.WriteErrorLine("Please approve at: " + provider?.GetInstallRedirectAddress());
            }
            // The inspection is requested with a 10 second timeout, and its text is written as
            // returned.
            result.WriteLine(provider?.GetAppConfigInspection(millisecondsTimeout: 10_000));
        }



        /// <summary>
        /// Test security binding to Login.
        /// </summary>
        [ConsoleAction(description: "Test security binding, e g the connection to Login")]
        private static void Test_SecurityBinding(ConsoleResult result, string cmd, Object[] args)
        {
            // With throwIfNotEnabled false the provider may be null when it is fetched here.
            var provider = SecurityServices.GetProvider(throwIfNotEnabled: false);
            if (!SecurityServices.SecurityBindingIsAvailable)
            {
                result.WriteErrorLine("Application instance has not been registered.");
                result.WriteErrorLine("Please approve at: " + provider?.GetInstallRedirectAddress());
                // Without a registered binding none of the tests run, and the final success line
                // is not written.
                return;
            }

            // use security binding as server app identity
            var idContext = SecurityServices.ApplicationIdentityContext;
            // The calls inside this block run under the application's identity context, and the
            // scope ends when the block exits.
            using (IdentityScope.BeginOnCurrentThread(idContext))
            // test connection
            {
                // heading
                result.WriteLine();
                result.WriteLine("Testing security binding");
                // binding address info
                var configVersion = provider.GetSecurityBinding(throwIfMissing: true, returnIncompleteSecurityBinding: false);
                result.WriteLine("Security service: " + configVersion?.SecurityTokenServiceAddress);
                result.WriteLine("Directory service: " + configVersion?.DirectoryServiceAddress);
                result.WriteLine();
                // get sc status
                result.WriteLine("- Checking security app config status...");
                // The status falls into four cases: null (not supported), not available, available
                // but with a sync error (version and times still shown), and OK.
                var securityConfigStatus = provider.GetApplicationConfigStatus();
                if (securityConfigStatus == null)
                {
                    result.WriteLine("  Not supported by platform");
                }
                else if (!securityConfigStatus.IsAvailable)
                {
                    result.WriteErrorLine("  Failed");
                    result.WriteErrorLine("     Not available");
                    result.WriteErrorLine("     Error: " + securityConfigStatus.Error);
                }
                else if (securityConfigStatus.Error != null)
                {
                    result.WriteErrorLine("  Failed");
                    result.WriteErrorLine("     Sync failure");
                    result.WriteErrorLine("     Current version: " + securityConfigStatus.Version);
                    result.WriteErrorLine(String.Format("     Version updated: {0} (last time config changed)", securityConfigStatus.LastUpdated?.ToLocalTime()));
                    result.WriteErrorLine(String.Format("     Last checked successfully: {0}", securityConfigStatus.LastSync?.ToLocalTime()));
                    result.WriteErrorLine("     Error: " + securityConfigStatus.Error);
                }
                else
                {
                    result.WriteLine("  OK");
                    result.WriteLine("     Current version: " + securityConfigStatus.Version);
                    result.WriteLine(String.Format("     Version updated: {0} (last time config changed)", securityConfigStatus.LastUpdated?.ToLocalTime()));
                    result.WriteLine(String.Format("     Last checked successfully: {0}", securityConfigStatus.LastSync?.ToLocalTime()));
                    result.WriteLine();
                }

                // The directory service connection is disposed when this block ends, after the
                // last test below.
                using (var directoryService = idContext.ConnectDirectoryService())
                {
                    // test connection
                    result.WriteLine("- Testing security service connectivity...");
                    try
                    {
                        // The first test call checks basic connectivity. If it throws, the failure
                        // is reported with its tracking id and the action returns, so the
                        // remaining tests and the final line are skipped.
                        var testResult = directoryService.Channel.Test(new BasicEndpointTestServiceRequest());
                        if (!testResult.IsAvailable)
                        {
                            result.WriteErrorLine("  Failed");
                            result.WriteErrorLine("     Test service reported itself unavailable!");
                        }
                        else
                        {
                            result.WriteLine("  OK");
                            result.WriteLine("     Connected");
                        }
                    }
                    catch (Exception exception)
                    {
                        result.WriteErrorLine("  Failed");
                        result.WriteErrorLine("     Basic call to test service failed, check network and that the Login service is running");
                        result.WriteErrorLine("     " + exception.Message);
                        var report = ExceptionReporting.ReportOneWay(exception);
                        result.WriteErrorLine("     " + report.TrackingID);
                        return;
                    }
                    result.WriteLine();

                    // test app identity
                    result.WriteLine("- Testing application credentials...");
                    // Getting the current actor shows which identity the application credentials
                    // resolve to. An exception here is not caught and ends the action.
                    var actor = directoryService.Channel.GetCurrentActor();
                    result.WriteLine("  OK");
                    // The key id part is added only when IssuerKeyId is set.
                    result.WriteLine("     Identified as " + actor.DisplayName + " (" + actor.Guid + ")" + ((actor.IssuerKeyId == null) ? null : (", identified using kid " + actor.IssuerKeyId)));
                    result.WriteLine("     Connected to federation " + actor.FederationName + " (" + actor.FederationGuid + ")");
                    ;
                    // Both certificate expiry lines print empty when the binding or its
                    // certificate is null.
                    result.WriteLine("     App cert valid to: " + configVersion?.ApplicationServiceCertificate?.NotAfter);
                    result.WriteLine("     Login cert valid to: " + configVersion?.SecurityTokenServiceAddress?.Certificate?.NotAfter);
                    result.WriteLine();

                    // test latency on servie
                    result.WriteLine("- Testing latency...");
                    // Fifty sequential test calls are timed together. For example 1000 ms elapsed
                    // gives 20 ms per request; the values are converted to double so the fraction
                    // is kept.
                    var testCount = 50;
                    var sw = Stopwatch.StartNew();
                    for (int i = 0; i < testCount; i++)
                    {
                        directoryService.Channel.Test(new BasicEndpointTestServiceRequest());
                    }
                    sw.Stop();
                    result.WriteLine("  OK");
                    result.WriteLine(String.Format("     Average turn around: {0} ms/request ({1} calls)", (double)sw.ElapsedMilliseconds / (double)testCount, testCount));
                    result.WriteLine();

                    // test responsiveness on directory query
                    result.WriteLine("- Testing directory search...");
                    // This search supplies the address and binding printed below. Result blocks
                    // until the search completes, and this call is not timed.
                    var ports = DirectoryServices.SearchAsync(new DirectoryQuery() { ServiceContract = "http://schemas.miroto.se/x1/platforms/login/ws/1/Login" }).Result;

                    // Only this second search, for a different contract, is timed, so the printed
                    // response time belongs to it and not to the search that produced the address.
                    var sw2 = Stopwatch.StartNew();
                    DirectoryServices.SearchAsync(
                        new DirectoryQuery()
                        {
                            ServiceContract = "http://schemas.miroto.se/x1/platforms/login/ws/1/LoginManagement"
                        }).Wait();
                    sw2.Stop();

                    // An empty result is reported as a failure; ports[0] is read only when at
                    // least one port came back.
                    if (ports.Length == 0)
                    {
                        result.WriteErrorLine("  Failed");
                        result.WriteErrorLine("     Query for Login service returned no results");
                    }
                    else
                    {
                        result.WriteLine("  OK");
                        result.WriteLine(String.Format("     Address: {0}", ports[0].Adressing.Address));
                        result.WriteLine("     Binding: " + ports[0].Adressing.BindingDisplayName);
                        result.WriteLine(String.Format("     Response time: {0} ms", sw2.ElapsedMilliseconds));
                        result.WriteLine();
                    }
                }
            }
            // This line is written after every path that does not return early, including runs
            // where the status or search checks wrote Failed lines.
            result.WriteLine("All tests completed successfully.");
        }




        /// <summary>
        /// Writes an inspection of the service point manager (normally used by WCF to store a table of client communication channels).
        /// </summary>
        [ConsoleAction(description: "List service point table, use arg all to show details.")]
        private static void Get_ServicePointTable(ConsoleResult result, string cmd, Object[] args)
        {
            // hacky read of keys
            var table = typeof(System.Net.ServicePointManager).
                GetField("s_ServicePointTable", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetField)?.
                GetValue(null) as System.Collections.Hashtable;
            // The table is read from a non-public static field of ServicePointManager by
            // reflection. If the field is absent on the running framework the lookup yields null
            // and the action throws.
            if (table == null) throw new ApplicationException("Unable to get ServicePointTable");

            // Detailed output is chosen only when the first argument is exactly "all", compared
            // case-sensitively.
            var verbose = (args != null && args.Length >= 1 && args[0]?.ToString() == "all");
            var processId = Process.GetCurrentProcess().Id;

            // The table's monitor is held while it is enumerated and the total is summed; a
            // Hashtable enumerator throws if the table is changed during enumeration.
            lock (table)
            {
                int totalConnections = 0;
                foreach (System.Collections.DictionaryEntry entry in table)
                {
                    // Entries hold weak references to service points; entries whose target has
                    // been collected are skipped and not counted.
                    if (entry.Value is WeakReference weakRef && weakRef.IsAlive)
                    {
                        var servicePoint = (System.Net.ServicePoint)weakRef.Target;
                        if (verbose)
                        {
                            // Every entry line carries the current process id next to the key.
                            result.WriteLine($"{entry.Key} ({processId})");
                            result.WriteLine($" - Address: {servicePoint.Address}");
                            result.WriteLine($" - Connections: {servicePoint.CurrentConnections}, Limit: {servicePoint.ConnectionLimit}");
                            result.WriteLine($" - UseNagleAlgorithm: {servicePoint.UseNagleAlgorithm}");
                            result.WriteLine($" - IdleSince: {servicePoint.IdleSince}, MaxIdleTime: {servicePoint.MaxIdleTime} ms");
                            result.WriteLine($" - SupportsPipelining: {servicePoint.SupportsPipelining}");
                            result.WriteLine($" - ConnectionName: {servicePoint.ConnectionName}");
                            result.WriteLine($" - Certificate: {servicePoint.Certificate?.Subject}, {servicePoint.Certificate?.GetCertHashString()}");
                            result.WriteLine($" - ConnectionLeaseTimeout: {servicePoint.ConnectionLeaseTimeout} ms");
                            result.WriteLine($" - Expect100Continue: {servicePoint.Expect100Continue}");
                            result.WriteLine($" - ReceiveBufferSize: {servicePoint.ReceiveBufferSize}");
                            result.WriteLine($" - ProtocolVersion: {servicePoint.ProtocolVersion}");
                        }
                        else
                        {
                            // The brief form puts the main connection figures for each entry on a
                            // single line.
                            result.WriteLine($"{entry.Key} ({processId}), Connections: {servicePoint.CurrentConnections}, Limit: {servicePoint.ConnectionLimit}, UseNagleAlgorithm: {servicePoint.UseNagleAlgorithm}, ProtocolVersion: {servicePoint.ProtocolVersion}, IdleSince: {servicePoint.IdleSince}");
                        }
                        // The total sums CurrentConnections over live entries; for example,
                        // entries with 2 and 3 connections give 5.
                        totalConnections += servicePoint.CurrentConnections;
                    }
                }

                result.WriteLine();
                result.WriteLine($"Total connections: {totalConnections}");
            }
        }

        #endregion
    }
}
