using System;
using System.Collections.Generic;
using System.Linq;

namespace Miroto.Configuration
{
	/// <summary>Represents a generic dependency configuration, which can be used by many kind of connection types, helping centralize the configuration across many technologies.</summary>
	public class GenericDependencyConfiguration
	{
		/// <summary>Sets the configuration.</summary>
		/// <param name="dependencyKey">The dependency key.</param>
		/// <param name="config">The config.</param>
		public static void SetConfiguration(string dependencyKey, GenericDependencyConfiguration config)
		{
			// Adding or replacing an entry both raise ConfigurationChanged; the dictionary itself
			// has no locking.
			configurations[dependencyKey] = config;

			OnConfigurationChanged();
		}

		/// <summary>Gets the configuration.</summary>
		/// <param name="dependencyKey">The dependency key.</param>
		/// <returns></returns>
		public static GenericDependencyConfiguration GetConfiguration(string dependencyKey)
		{
			// An unknown key returns null rather than throwing.
			configurations.TryGetValue(dependencyKey, out var ret);
			return ret;
		}

		/// <summary>Finds a configuration using a predicate.</summary>
		/// <param name="predicate">The predicate.</param>
		/// <returns></returns>
		public static GenericDependencyConfiguration Find(Func<GenericDependencyConfiguration, bool> predicate)
		{
			// Which entry comes first among several matches follows Dictionary enumeration order,
			// which is not guaranteed.
			return configurations.Values.FirstOrDefault(predicate);
		}

		/// <summary>
		/// Gets all configurations.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, GenericDependencyConfiguration>> All => configurations;

		/// <summary>Called when configuration changed.</summary>
		private static void OnConfigurationChanged()
		{
			var temp = ConfigurationChanged;
			// The event is raised with a null sender and null args, so handlers must look up
			// whatever they need again.
			temp?.Invoke(null, null);
		}

		/// <summary>Occurs when one of the configurations hosted in this class changes.</summary>
		public static event EventHandler ConfigurationChanged;

		/// <summary>Gets or sets the dependency target id.</summary>
		/// <value>The dependency target id.</value>
		public string DependencyTargetId { get; set; }

		public GenericDependencyConfigurationPort[] Ports { get; set; }

		public GenericDependencyConfigurationAppModel AppModel { get; set; }

		public GenericDependencyConfigurationCredentials Credentials { get; set; }

		public string Address { get; set; }

		/// <summary>The database connection string.</summary>
		public string DatabaseConnectionString { get; set; }

		/// <summary>The external address to connect to the endpoint from outside our infrastructure, like from a customer's environment.</summary>
		public string AddressExternal { get; set; }

		/// <summary>Dictionary of configurations, which can be placed in anywhere through static code, supporting stage-time or even config-time code.</summary>
		private static Dictionary<string, GenericDependencyConfiguration> configurations = new Dictionary<string, GenericDependencyConfiguration>(StringComparer.InvariantCultureIgnoreCase);
	}

	/// <summary>Represents the application model configuration. Use this to uniquely identify a target application's deployment.</summary>
	public class GenericDependencyConfigurationAppModel
	{
		/// <summary>The application instance id, or deployment id.</summary>
		public string ApplicationInstanceId { get; set; }

		/// <summary>The target application's name.</summary>
		public string TargetApp { get; set; }
	}

	/// <summary>Represents the connection credentials for the generic dependency configuration.</summary>
	public class GenericDependencyConfigurationCredentials
	{
		/// <summary>The shared access key.</summary>
		public string SharedAccessKey { get; set; }
	}

	/// <summary>Represents a port configuration for a generic dependency.</summary>
	public class GenericDependencyConfigurationPort
	{
		/// <summary>The resource key, used to differenciate this port from other ports in the same configuration.</summary>
		public string ResourceKey { get; set; }

		/// <summary>The display name, used to show casual users a name that reflects this port and defines what services are exposed.</summary>
		public string DisplayName { get; set; }

		/// <summary>The machine name.</summary>
		public string MachineName { get; set; }

		/// <summary>The port number.</summary>
		public int PortNumber { get; set; }
	}
}
