/*
 * Process-wide static store of host facts and settings: identifiers and start time, application
 * names and web addresses, data directories, and lifecycle flags such as installing, maintenance
 * and configuring. Data paths are worked out on first read and then cached. The sources are, in
 * order, an AppData command-line argument, an App_Data folder beside the configuration file, and
 * per-platform defaults. Changing any of the four lifecycle flags raises StateChanged. OnReady
 * uses that event to hold back work under the configuration service until the support environment
 * is initialized and no installation is in progress.
 */
namespace Talranor.Hosting
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;

    public static class HostEnvironment
    {
        /// <summary>
        /// Lower-case GUID made once in the static constructor, so it changes with every process
        /// start.
        /// </summary>
        private static string processSessionGuid;
        private static bool isClient;
        /// <summary>
        /// Null until RunningInContainer first reads the environment variable.
        /// </summary>
        private static bool? runningInContainer;
        private static string applicationSystemName;
        private static string applicationDisplayName;
        private static string applicationWebPath;
        private static DateTime started;
        private static string machineName;
        private static string configurationPath;
        private static string localStatePath;
        private static string programDataPath;
        private static bool isInstalling;
        private static bool isInMaintenance;
        private static bool isSupportEnvironmentInitialized;
        private static bool isConfiguring;
        /// <summary>
        /// Null when no maintenance users are set; InMaintenanceUser then returns false for
        /// everyone.
        /// </summary>
        private static HashSet<string> maintenanceUsers;
        private static List<AppNotice> maintenanceNotices;
        /// <summary>
        /// Keyed by name with the default case-sensitive comparer; setting a name again replaces
        /// the earlier entry.
        /// </summary>
        private static Dictionary<string, HostEnvironmentProperty> properties;

        static HostEnvironment()
        {
            processSessionGuid = Guid.NewGuid().ToString().ToLower();
            started = DateTime.UtcNow;
            properties = new Dictionary<string, HostEnvironmentProperty>();

            // Capitalizes the first character and lower-cases the rest: a machine named 'bUILD01'
            // becomes 'Build01'.
            machineName = Environment.MachineName.Substring(0, 1).ToUpper() + Environment.MachineName.Substring(1).ToLower();

            // use support environment variables if they are defined
            ApplicationWebAddress = EndingSlash(Environment.GetEnvironmentVariable("APP_URL"));
            // An unset or empty variable leaves the address null; otherwise a trailing slash is
            // added, so '/app' becomes '/app/'.
            ExternalApplicationWebAddress = EndingSlash(Environment.GetEnvironmentVariable("APP_URL_EXT"));
        }

        /// <summary>
        /// Runs the action at once unless the host is under the configuration service and
        /// configuration is not ready. In that case it subscribes a handler that runs the action on
        /// the first state change that finds the support environment initialized and no install in
        /// progress. The handler unsubscribes itself before running, so the action runs only once.
        /// </summary>
        public static void OnReady(Action action)
        {
            if (ApplicationInstance.HostingSupportEnvironment == HostingSupportEnvironmentType.ConfigurationService)
            {
                if (ConfigurationReady)
                {
                    action();
                }
                else
                {
                    // Declared as null first so the lambda can refer to itself when it
                    // unsubscribes.
                    EventHandler handler = null;
                    handler = (s, e) =>
                    {
                        if (ConfigurationReady)
                        {
                            StateChanged -= handler;
                            action();
                        }
                    };
                    StateChanged += handler;
                }
            }
            else
            {
                action();
            }
        }

        private static bool ConfigurationReady => IsSupportEnvironmentInitialized && !IsInstalling;

        private static string programPath;

        public static string ProgramPath
        {
            get
            {
                if (programPath == null)
                {
                    // Directory of the entry assembly, falling back to the current directory when
                    // that is null; the result is cached.
                    programPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

                    if (programPath == null)
                    {
                        programPath = Environment.CurrentDirectory;

                        if (programPath == null)
                        {
                            throw new InvalidOperationException("ProgramPath cannot be determined.");
                        }
                    }
                }

                return programPath;
            }
        }


        public static string ConfigurationPath
        {
            get        
            {
                if (configurationPath == null)
                {
                    // An AppData named argument on the command line takes precedence over every
                    // other location.
                    var commandLine = Talranor.Actions.ApplicationCommandLine.GetCurrentEnvironmentCommandLine();

                    var appDataDirFromCommandLine = commandLine.GetNamedArgumentValue("AppData");

                    Debugging.WriteVerboseLine(
                        () =>
                            "Initializing ConfigurationPath with appDataDirFromCommandLine: " +
                            (appDataDirFromCommandLine ?? "null") + " from commandline: " + (commandLine?.ToString() ??
                            "null"));

                    if (appDataDirFromCommandLine != null)
                    {
                        configurationPath = appDataDirFromCommandLine;
                    }
                    else
                    {
                        // Without that argument, the App_Data subfolder of the configuration
                        // file's folder is used if it exists, otherwise that folder itself.
                        var programDir = Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                        var dataInProgramPath = Path.Combine(
                            programDir,
                            Miroto.IO.PathFormatUtility.PlatformPath("App_Data"));

                        if (Directory.Exists(dataInProgramPath))
                        {
                            configurationPath = dataInProgramPath;
                        }
                        else
                        {
                            configurationPath = programDir;
                        }
                    }

                    // The chosen directory is created if missing, so reading this property can
                    // create a folder.
                    if (!Directory.Exists(configurationPath))
                    {
                        Directory.CreateDirectory(configurationPath);
                    }
                }

                return configurationPath;
            }
        }

        public static string StateDataPath
        {
            get
            {
                // for container use well-known path to use same path for all instances in all containers
                if(localStatePath == null)
                    localStatePath = RunningInContainer ? "/usr/local/etc/miroto/state" : ProgramDataPath;

                // Cached after the first read. Outside a container it takes ProgramDataPath as it
                // is at that moment, so later changes to ProgramDataPath are not followed, and a
                // value set earlier is kept.
                return localStatePath;
            }
            set
            {
                // Setting null makes the next read compute the default again.
                localStatePath = value;
            }
        }

        public static string ProgramDataPath
        {
            get
            {
                if (programDataPath == null)
                {
                    var commandLine = Talranor.Actions.ApplicationCommandLine.GetCurrentEnvironmentCommandLine();

                    var appDataDirFromCommandLine = commandLine.GetNamedArgumentValue("AppData");

                    Debugging.WriteVerboseLine(
                        () =>
                            "Initializing ProgramDataPath with appDataDirFromCommandLine: " +
                            (appDataDirFromCommandLine ?? "null") + " from commandline: " + (commandLine?.ToString() ??
                            "null"));


                    // Same first two sources as ConfigurationPath. Unlike that property, the
                    // fallback here depends on IsClient, and the directory is not created.
                    if (appDataDirFromCommandLine != null)
                    {
                        programDataPath = appDataDirFromCommandLine;
                    }
                    else
                    {
                        var programDir = Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                        var dataInProgramPath = Path.Combine(
                            programDir,
                            Miroto.IO.PathFormatUtility.PlatformPath("App_Data"));

                        if (Directory.Exists(dataInProgramPath))
                        {
                            programDataPath = dataInProgramPath;
                        }
                        else if (IsClient)
                        {
                            // Both the client and the server default need ApplicationName, so it
                            // must be assigned before the first read unless the argument or an
                            // App_Data folder supplies the path.
                            if (ApplicationName == null)
                            {
                                throw new InvalidOperationException("HostEnvironment.ApplicationName must be set");
                            }

                            /*  Client defaults:
                                Windows:    %appdata%\Miroto\[ApplicationName]\App_Data
                                Unix:       $HOME/.config/miroto/[ApplicationName]/App_Data
                            */
                            if (Environment.OSVersion.Platform == PlatformID.Unix)
                            {
                                // Example: with ApplicationName 'Shop' and instance id 'Main' on
                                // Unix, the result is the per-user ApplicationData folder joined
                                // with miroto/shop/main.
                                programDataPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "miroto", ApplicationName.ToLower()), ApplicationInstance.ApplicationInstanceId.ToLower());
                            }
                            else
                            {
                                programDataPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Miroto", ApplicationName), ApplicationInstance.ApplicationInstanceId);
                            }
                        }
                        else
                        {
                            if (ApplicationName == null)
                            {
                                throw new InvalidOperationException("HostEnvironment.ApplicationName must be set");
                            }

                            /*  Server defaults:
                                Windows:    %ProgramData%\Miroto\[ApplicationName]
                                Unix:       /opt/miroto/[ApplicationName]
                            */
                            if (Environment.OSVersion.Platform == PlatformID.Unix)
                            {
                                // The server variant uses the machine-wide CommonApplicationData
                                // folder instead of the per-user one; Windows keeps the original
                                // casing.
                                programDataPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "miroto", ApplicationName.ToLower()), ApplicationInstance.ApplicationInstanceId.ToLower());
                            }
                            else
                            {
                                programDataPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Miroto", ApplicationName), ApplicationInstance.ApplicationInstanceId);
                            }
                        }
                    }
                }
                return programDataPath;
            }
            // Assigning a value skips all of the lookup above, and assigning null makes the next
            // read compute it again.
            set { programDataPath = value; }
        }

        public static string FileStorePath { get; set; }

        public static string TemporaryFilesPath { get; set; }

        public static bool RunningInContainer
        {
            get
            {
                if (!runningInContainer.HasValue)
                {
                    // Dotnet recommends to use this (INFRA-17)
                    runningInContainer = Environment.GetEnvironmentVariable("DOTNET_RUNNING_IN_CONTAINER") == "true";
                }
                // Read once and cached. Only the exact string 'true' counts, so 'True' or '1' mean
                // not in a container.
                return runningInContainer.Value;
            }
        }

        public static bool IsClient
        {
            get { return isClient; }
            set { isClient = value; }
        }

        public static string ApplicationInstanceId
        {
            get
            {
                // Throws whenever IsClient has been set to true.
                if (isClient)
                {
                    throw new NotSupportedException("when isClient = true");
                }

                return ApplicationInstance.ApplicationInstanceId;
            }
        }

        public static string MachineName
        {
            get { return machineName; }
        }

        public static string ProcessSessionGuid
        {
            get { return processSessionGuid; }
        }

        public static string ApplicationName
        {
            get { return applicationSystemName; }
            set { applicationSystemName = value; }
        }

        public static string ApplicationWebPath
        {
            get { return applicationWebPath; }
            set { applicationWebPath = value; }
        }

        public static string ApplicationServiceAdress { get; set; }


        public static string ApplicationWebAddress { get; set; }

        public static string ExternalApplicationWebAddress { get; set; }


        private static string externalApplicationWebPath;
        private static string ExternalApplicationWebPath
        {
            get
            {
                if (externalApplicationWebPath == null)
                {
                    // Built on first use from the external address, or from the internal one when
                    // no external address is set, and cached, so later changes to either address
                    // are not seen. If both are null, the Uri constructor throws. Example: an
                    // address whose path is /app gives '/app/'.
                    var externalApplicationAbsoluteUrl = new Uri(ExternalApplicationWebAddress ?? ApplicationWebAddress);
                    externalApplicationWebPath = EndingSlash(externalApplicationAbsoluteUrl.AbsolutePath);
                }

                return externalApplicationWebPath;
            }
        }

        public static string GetApplicationWebAddress(string path)
        {
            // Falls back to a root-relative result when no address is configured: a path of 'x'
            // returns '/x'.
            return Combine(ApplicationWebAddress ?? "/", path);
        }

        public static string GetApplicationWebAddressExternal(string path)
        {
            return Combine(ExternalApplicationWebAddress ?? ApplicationWebAddress ?? "/", path);
        }

        public static string GetApplicationWebPathExternal(string path)
        {
            return Combine(ExternalApplicationWebPath, path);
        }

        /// <summary>
        /// Joins two URL parts with exactly one slash between them: 'a/' with '/b' gives 'a/b', and
        /// 'a' with 'b' gives 'a/b'. A null or empty part returns the other unchanged. Only one
        /// leading slash is removed, so 'a/' with '//b' gives 'a//b'.
        /// </summary>
        private static string Combine(string url1, string url2)
        {
            if (string.IsNullOrEmpty(url1))
            {
                return url2;
            }
            if (string.IsNullOrEmpty(url2))
            {
                return url1;
            }
            if (url1.EndsWith("/"))
            {
                if (url2.StartsWith("/"))
                {
                    return url1 + url2.Substring(1);
                }
                return url1 + url2;
            }
            else
            {
                if (url2.StartsWith("/"))
                {
                    return url1 + url2;
                }
                return url1 + "/" + url2;
            }
        }


        /// <summary>
        /// Null or empty input gives null rather than '/', so unset addresses stay unset.
        /// </summary>
        public static string EndingSlash(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }
            else
            {
                if (url.EndsWith("/"))
                {
                    return url;
                }
                else
                {
                    return url + "/";
                }
            }
        }

        public static int? ApplicationWebSocketPort { get; set; }

        public static string ApplicationDisplayName
        {
            get { return applicationDisplayName; }
            set { applicationDisplayName = value; }
        }

        public static bool IsSupportEnvironmentInitialized
        {
            get
            {
                return HostEnvironment.isSupportEnvironmentInitialized;
            }
            set
            {
                // Only a real change raises StateChanged. If a handler throws, the flag is set
                // back before rethrowing, although handlers that already ran have seen the new
                // value.
                if (HostEnvironment.isSupportEnvironmentInitialized != value)
                {
                    try
                    {
                        HostEnvironment.isSupportEnvironmentInitialized = value;
                        RaiseStateChanged();
                    }
                    catch
                    {
                        HostEnvironment.isSupportEnvironmentInitialized = !value;
                        throw;
                    }
                }
            }
        }

        public static bool IsInstalling
        {
            get
            {
                return isInstalling;
            }
            set
            {
                // Unlike IsSupportEnvironmentInitialized, this setter leaves the new value in
                // place if a handler throws.
                if (isInstalling != value)
                {
                    isInstalling = value;
                    RaiseStateChanged();
                }
            }
        }

        public static void SetProperty(string name, object value)
        {
            // Replaces any property with the same name; a null name throws from the dictionary.
            properties[name] = new HostEnvironmentProperty(name, value);
        }

        public static HostEnvironmentProperty GetProperty(string name)
        {
            HostEnvironmentProperty property;
            // Returns null for an unknown name instead of throwing.
            properties.TryGetValue(name, out property);
            return property;
        }

        public static IEnumerable<HostEnvironmentProperty> Properties
        {
            // A live view of the dictionary values, so enumerating it while SetProperty adds a new
            // name throws.
            get { return properties.Values; }
        }

        public static bool IsInMaintenance
        {
            get
            {
                return isInMaintenance;
            }
            set
            {
                if (isInMaintenance != value)
                {
                    isInMaintenance = value;
                    RaiseStateChanged();
                }
            }
        }

        public static bool IsConfiguring
        {
            get
            {
                return isConfiguring;
            }

            set
            {
                // a call to this method might trigger Talranor.Configuration.ConfigurationString initialization so log it:
                if (isConfiguring != value)
                {
                    if (value)
                    {
                        Debugging.WriteVerboseLine(() => "Entering IsConfiguring state");

                    }
                    else
                    {
                        Debugging.WriteVerboseLine(() => "Leaving IsConfiguring state");
                    }
                    isConfiguring = value;
                    RaiseStateChanged();
                }
            }
        }

        private static void RaiseStateChanged()
        {
            // Handlers run synchronously on the setter's thread and receive a null sender and null
            // arguments; with no subscribers nothing happens.
            StateChanged?.Invoke(null, null);
        }

        public static event EventHandler StateChanged;


        public static DateTime Started
        {
            get { return started; }
        }

        public static TimeSpan Uptime
        {
            get
            {
                // Time elapsed since the static constructor ran, computed from UTC ticks, so local
                // time zone changes do not affect it.
                return new TimeSpan(DateTime.UtcNow.Ticks - started.Ticks);
            }
        }


        public static TimeSpan SystemUpTime
        {
            get
            {
                using (var pc = new PerformanceCounter("System", "System Up Time"))
                {
                    pc.NextValue();      //The first time you call this you will get 0 so just call it once and ignore the value
                    return TimeSpan.FromSeconds(pc.NextValue());
                }
            }
        }

        public static bool IsStopping { get; set; }

        public static string MaintenanceMessage { get; set; }

        public static string MaintenanceUsers
        {
            set
            {
                // Blank input clears the list. Otherwise the value is split on commas, empty
                // pieces are dropped and each name is trimmed, so ' x, y ,,' yields x and y.
                if (string.IsNullOrWhiteSpace(value))
                {
                    HostEnvironment.maintenanceUsers = null;
                }
                else
                {
                    var users = new HashSet<string>();

                    foreach (var userName in value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        users.Add(userName.Trim());
                    }

                    HostEnvironment.maintenanceUsers = users;
                }
            }
        }

        public static List<AppNotice> MaintenanceNotices
        {
            get { return HostEnvironment.maintenanceNotices; }
            set { HostEnvironment.maintenanceNotices = value; }
        }

        public static HostEnvironmentType EnvironmentType { get; set; }

        public static string EnvironmentDisplayName { get; set; }

        public static HostEnvironmentAppVersion AppVersion { get; set; }

        public static bool InMaintenanceUser(string username)
        {
            // Matching is exact and case-sensitive, because the set uses the default string
            // comparer.
            return username != null && maintenanceUsers != null && maintenanceUsers.Contains(username);
        }

        public static bool InMaintenanceUser()
        {
            string username = null;

            // Any exception while reading the current user makes the check return false, treating
            // the caller as not on the maintenance list.
            try
            {
                if (Talranor.Security.SecurityServices.CurrentUser != null)
                {
                    username = Talranor.Security.SecurityServices.CurrentUser.Name;
                }
            }
            catch
            {
                // we cannot always check username.
                return false;
            }

            return InMaintenanceUser(username);
        }


        internal static string GetConfigurationOption(string name)
        {
            // An application-specific entry is tried first, then a shared one: with
            // ApplicationName 'Shop' and name 'Mode' it tries 'Shop.Mode.string', then
            // 'Mode.string'.
            return Talranor.Configuration.ConfigurationString.ReadString(ApplicationName + "." + name + ".string", true) ??
                Talranor.Configuration.ConfigurationString.ReadString(name + ".string", true);
        }
    }
}
