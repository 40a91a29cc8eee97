/*
 * Maps application names to parsed connection strings, loaded from a 'databases' configuration
 * section or from a string configuration file, with an optional custom provider asked about names
 * not found. GetConfig builds one shared instance lazily and keeps it once one is found. An
 * instance loaded from the string file reloads on ConfigurationString changes and raises the
 * static Changed event, which ConnectionFactory uses to drop its resolved-string cache. Name
 * lookups ignore case.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using Talranor.Actions;
using Talranor.Configuration;
using Talranor.Hosting;

namespace Talranor.Data
{
    /// <summary>
    /// Called by the configuration system with the raw XML of the "databases" section.
    /// </summary>
    public class DatabasesConfigHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            return new DatabasesConfig(section);
        }
    }

    public class DatabasesConfig : ConfigurationBase
    {
        /// <summary>
        /// Stays null until a source is found, so GetConfig searches again on each call until then.
        /// </summary>
        private static DatabasesConfig config = null; // this is the shared instance.
		/// <summary>
		/// Asked only for names missing from the loaded map.
		/// </summary>
		private static ConnectionStringProvider customConnectionStringProvider = null; // this is a provider for completely custom sources for the connection strings.

        private Dictionary<string, ConnectionString> connectionStrings;
        /// <summary>
        /// Holds the text of the last loaded file, so a reload with identical text is skipped.
        /// </summary>
        private string currentlyLoadedConfigurationStringFile = null;

        public static DatabasesConfig GetConfig()
        {
            return GetConfig(false);
        }

        /// <summary>
        /// Tries the configuration section, then the string file, then an empty instance if a
        /// custom provider is set. Line breaks in the file become spaces, so a multi-line file
        /// reads as one string. throwOnError matters only when all three give nothing.
        /// </summary>
        public static DatabasesConfig GetConfig(bool throwOnError)
        {
            if (config == null)
            {
                config = (DatabasesConfig)GetConfig(false, "databases");
                if (config == null)
                {
                    var connectionStringFile = ConfigurationString.ReadString("Databases.ConnectionString.string", true);
                    if (connectionStringFile != null)
                    {
                        config = new DatabasesConfig(connectionStringFile.Replace("\r", " ").Replace("\n", " "));
                    }
                }
				if (config == null && customConnectionStringProvider != null)
				{
				    config = new DatabasesConfig();
				}
                if (config == null & throwOnError)
                {
                    throw new ConfigurationErrorsException("The databases configuration section has not been defined and a string configuration file named Databases.ConnectionString.string was not found in " + ConfigurationString.GetPathsForDisplay(true) + ".");
                }
            }
            return config;
        }

        // Loads the configuration from web.config or app.config.
        public DatabasesConfig(XmlNode section)
        {
            // A repeated application name makes Add throw, and the whole section fails.
            var connectionStrings = new Dictionary<string, ConnectionString>(StringComparer.InvariantCultureIgnoreCase);
            foreach (XmlNode node in section.SelectNodes("application"))
            {
                var appName = node.Attributes["name"];
                if (appName == null)
                {
                    throw new ConfigurationErrorsException("Attribute databases/application/@name is a required attribute.");
                }
                var connectionString = node.Attributes["connectionString"] ?? node.Attributes["ConnectionString"];
                if (connectionString == null)
                {
                    throw new ConfigurationErrorsException("Attribute databases/application/@connectionString is a required attribute.");
                }
                // Each string is parsed at load time, so one entry without a server fails the
                // section.
                var info = new ConnectionString(FillVariables(connectionString.Value));
                connectionStrings.Add(appName.Value, info);
            }
            this.connectionStrings = connectionStrings;
        }

        // Loads the connection string from a configuration file and reloads it if it changes.
        public DatabasesConfig(string databaseStrings)
        {
            // Subscribes only after the first load has succeeded.
            ReloadFromConfigurationStringFile(databaseStrings);
            ConfigurationString.Changed += ConfigurationString_Changed;
        }

        public DatabasesConfig()
        {
            var connectionStrings = new Dictionary<string, ConnectionString>(StringComparer.InvariantCultureIgnoreCase);
            this.connectionStrings = connectionStrings;
        }

        /// <summary>
        /// Replaces only the exact lowercase "%username%" with the process's user name.
        /// </summary>
        private static string FillVariables(string connectionString)
        {
            if(connectionString == null)
            {
                return null;
            }
            return connectionString.Replace("%username%", Environment.UserName);
        }

        /// <summary>
        /// Re-reads the file after a 500 ms pause. Any error is reported as a medium fault, and the
        /// previous map stays in use; thread aborts are rethrown.
        /// </summary>
        private void ConfigurationString_Changed()
        {
            try
            {
                System.Threading.Thread.Sleep(500);
                var connectionStringFile = ConfigurationString.ReadString("Databases.ConnectionString.string", true).Replace("\r", " ").Replace("\n", " ");
                ReloadFromConfigurationStringFile(connectionStringFile);
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception ex)
            {
                ExceptionReporting.ReportOneWay(ex, FaultPriority.Medium);
            }
        }

        /// <summary>
        /// Raised after each load that changes the map, including the first load, which runs inside
        /// the constructor.
        /// </summary>
        public static event DefaultAction Changed;

        private static void OnChanged()
        {
            var thechanged = Changed;
            if (thechanged != null)
            {
                thechanged();
            }
        }

        private void ReloadFromConfigurationStringFile(string databaseStrings)
        {
            // Expected format: "Shop==Server=a;Database=Shop;;Crm==Server=b" maps Shop to
            // "Server=a;Database=Shop" and Crm to "Server=b".
            if(databaseStrings != null && databaseStrings != currentlyLoadedConfigurationStringFile)
            {
                var connectionStrings = new Dictionary<string, ConnectionString>(StringComparer.InvariantCultureIgnoreCase);
                // Only double semicolons separate entries, so single semicolons inside each
                // connection string survive.
                var segments = databaseStrings.Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var segment in segments)
                {
                    var separatorIndex = segment.IndexOf("==");
                    if (separatorIndex == -1)
                    {
                        throw new ConfigurationErrorsException("Expected ==. Separate each connection with double semicolons (;;). For each connection specify the application name followed by == and the database connectionstring.");
                    }
                    var key = segment.Substring(0, separatorIndex).Trim();
                    var value = segment.Substring(separatorIndex + 2).Trim();
                    var info = new ConnectionString(FillVariables(value));
                    connectionStrings.Add(key, info);
                }
                // A null map means this is the first load, done from the constructor, which is not
                // logged.
                var devMode = this.connectionStrings == null;
                // The fields are replaced only after every entry has parsed, so a bad entry leaves
                // the previous map in place.
                this.connectionStrings = connectionStrings;
                this.currentlyLoadedConfigurationStringFile = databaseStrings;
                if (!devMode)
                {
                    Debugging.WriteLine("Connection-string configuration reloaded.");
                }
                OnChanged();
            }
        }

        public ConnectionString GetConnectionString(string applicationName)
        {
            return GetConnectionString(applicationName, true);
        }

        /// <summary>
        /// The provider's answer is not stored, so the provider is asked again on every miss.
        /// </summary>
        public ConnectionString GetConnectionString(string applicationName, bool throwIfMissing)
        {
            ConnectionString result;
            if (!connectionStrings.TryGetValue(applicationName, out result))
            {
				if(customConnectionStringProvider != null)
				{
				    result = customConnectionStringProvider(applicationName);
				}
                if (throwIfMissing && result == null)
                {
                    throw new ConfigurationErrorsException("A database connection string has not been defined for the '" + applicationName + "' application.");
                }
            }
            return result;
        }

		/// <summary>
		/// Write-only. It must be set before the first GetConfig call for the empty-instance
		/// fallback to apply.
		/// </summary>
		public static ConnectionStringProvider CustomConnectionStringProvider
		{
			set { customConnectionStringProvider = value; }
		}
    }
}
