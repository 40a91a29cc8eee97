/*
 * Keeps a SQL Server query-notification subscription alive for one query, raising events when its
 * data changes or the subscription is re-established, alongside database configuration types.
 * DataChangeTracker shares one SqlDependency listener per raw connection string across instances.
 * It counts live trackers in static collections guarded by a lock on the started set, and stops
 * the listener when the last tracker is disposed. Each tracker resubscribes after every
 * notification and on a timer, reopening its connection and command under a lock on itself.
 * DatabaseConfigHandler turns a config section's attributes into a DatabaseConfiguration.
 * GetConfig caches the "database" section, or a fallback built from configuration strings and the
 * DATABASE environment variable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web;
using Talranor.Configuration;
using Talranor.Hosting;
using Talranor.Security;
using Miroto.Common.Diagnostics;
using System.Runtime.CompilerServices;
using Miroto.Data;

namespace Talranor.Data
{
	public class PrepareDatabaseConnectionEventArgs : EventArgs
	{
		public SqlConnection Connection { get; set; }

		public SqlCommand Command { get; set; }

		public LoginTicket CurrentUser { get; internal set; }

		public AuditChangeSetInfo ChangeSetInfo { get; internal set; }
	}

	public class DataChangeTracker : IDisposable
	{
		/// <summary>
		/// Raw connection strings for which SqlDependency.Start has succeeded. It is also the lock
		/// object for itself and for trackerCounts.
		/// </summary>
		private static HashSet<string> startedSqlDependencyConnectionStrings = new HashSet<string>();
		/// <summary>
		/// Number of live trackers per raw connection string; guarded by the same lock as the set.
		/// </summary>
		private static Dictionary<string, int> trackerCounts = new Dictionary<string, int>();
		/// <summary>
		/// Used as the command timeout, in seconds, for the subscribing query.
		/// </summary>
		private const int ReconnectTimeSeconds = 120;
		private const int WaitOnFailure = 10; // seconds
		private bool disposed;
		private ConnectionString connectionString;
		private string commandText;
		private SqlConnection connection;
		private SqlCommand command;
		private SqlDependency dependency;
		private System.Threading.Timer reconnectTimer;
		/// <summary>
		/// Counts consecutive Subscribe failures. It drives both the reporting interval and the
		/// back-off sleeps, and any Change notification resets it.
		/// </summary>
		private int failureCounter;

		public DataChangeTracker(ConnectionString connectionString, string commandText, bool throwOnError, bool autoFix = false)
		{
			this.connectionString = connectionString;
			this.commandText = commandText;

			// The listener must be started for this connection string before a SqlDependency can
			// be created against it.
			StartSqlDependency(connectionString, throwOnError, autoFix);

			// With throwOnError, the first subscription is made synchronously so that failures
			// reach the caller. Otherwise the timer makes the first attempt after 5 seconds.
			if (throwOnError)
			{
				// If the initial connection fails when reference is held to the tracker consumers 
				// will be hung indefinately.
				try
				{
					this.ReconnectDependency(false);
				}
				catch (Exception ex)
				{
					ExceptionReporting.ReportOneWay(ex);
					if (throwOnError)
						throw;
				}
			}

			// Fires first after 130 s when a subscription already exists, or after 5 s when none
			// was attempted, and then every 130 s. Each tick tears down the subscription,
			// resubscribes and raises Reconnected.
			this.reconnectTimer = new System.Threading.Timer(this.ReconnectTimer, null, throwOnError ? 130000 : 5000, 130000);

			// The count is raised only after the steps above succeed; Dispose lowers it again.
			lock (DataChangeTracker.startedSqlDependencyConnectionStrings)
			{
				int count;
				DataChangeTracker.trackerCounts.TryGetValue(connectionString.RawConnectionString, out count);
				DataChangeTracker.trackerCounts[connectionString.RawConnectionString] = count + 1;
			}
		}

		/// <summary>
		/// Starts the listener once per raw connection string. On failure it can try to enable the
		/// broker. With throwOnError, and no successful fix, it throws an ApplicationException
		/// carrying setup SQL. Otherwise the failure is swallowed and the string stays unmarked, so
		/// the next tracker retries Start.
		/// </summary>
		private static void StartSqlDependency(ConnectionString connectionString, bool throwOnError, bool autoFix)
		{
			lock (DataChangeTracker.startedSqlDependencyConnectionStrings)
			{
				if (!DataChangeTracker.startedSqlDependencyConnectionStrings.Contains(connectionString.RawConnectionString))
				{
					try
					{
						SqlDependency.Start(connectionString.RawConnectionString);
						DataChangeTracker.startedSqlDependencyConnectionStrings.Add(connectionString.RawConnectionString);
					}
					catch (System.Threading.ThreadAbortException)
					{
						throw;
					}
					catch (Exception ex)
					{
						bool fixSuccessful = false;
						if (autoFix)
						{
							// This call runs inside the lock above, which is why
							// EnableBrokerServices reads and adds to the set without locking
							// again.
							fixSuccessful = DataChangeTracker.EnableBrokerServices(connectionString);
						}
						if (throwOnError && !fixSuccessful)
						{
							string sqlFix =
									  "ALTER DATABASE " + connectionString.Database + " SET NEW_BROKER WITH ROLLBACK IMMEDIATE\r\n" +
									  "CREATE QUEUE ContactChangeMessages\r\n" +
									  "CREATE SERVICE ContactChangeNotifications ON QUEUE ContactChangeMessages " +
								"([http://schemas.microsoft.com/SQL/Notifications/PostQueryNotification]);\r\n";

							Exception wrapper = new ApplicationException(
								"Failed to use SQL server broker. Please execute the following sql statements to enable the service broker and configure required queues: " +
								sqlFix, ex);

							ExceptionReporting.ReportOneWay(wrapper);
							throw wrapper;
						}
					}
				}
			}
		}

		/// <summary>
		/// Tries, in order, to reset the broker, create the queue and service if missing, and then
		/// start the listener. The SQL steps only report their own failures. The result is true
		/// only when the listener is started or was already started.
		/// </summary>
		private static bool EnableBrokerServices(ConnectionString connectionString)
		{
			Debugging.WriteLine("Attempting to enable database broker services");

			bool brokerChanged = DataChangeTracker.TryRunSql(
			  "ALTER DATABASE " + DataChangeTracker.QuoteIdentifier(connectionString.Database) + " SET NEW_BROKER WITH ROLLBACK IMMEDIATE", connectionString);

			if (!brokerChanged)
			{
				// Without permission to reset the broker, fall back on ENABLE_BROKER
				DataChangeTracker.TryRunSql(
				  "ALTER DATABASE " + DataChangeTracker.QuoteIdentifier(connectionString.Database) + " SET ENABLE_BROKER WITH ROLLBACK IMMEDIATE", connectionString);
			}

			DataChangeTracker.TryRunSql(
			  "if(object_id('ContactChangeMessages') is null) " +
			  "CREATE QUEUE ContactChangeMessages", connectionString);

			DataChangeTracker.TryRunSql(
			  "if(not exists(" +
				"select s.service_id from sys.services s where s.name = 'ContactChangeNotifications'" +
			  ")) CREATE SERVICE ContactChangeNotifications ON QUEUE ContactChangeMessages " +
			  "([http://schemas.microsoft.com/SQL/Notifications/PostQueryNotification]);", connectionString);

			try
			{
				if (!DataChangeTracker.startedSqlDependencyConnectionStrings.Contains(connectionString.RawConnectionString))
				{
					SqlDependency.Start(connectionString.RawConnectionString);
					DataChangeTracker.startedSqlDependencyConnectionStrings.Add(connectionString.RawConnectionString);
				}
				return true;
			}
			catch (Exception ex)
			{
				ExceptionReporting.ReportOneWay(ex);
				return false;
			}
		}

		/// <summary>
		/// Brackets a name and doubles each closing bracket, for example my]db becomes [my]]db];
		/// null becomes [].
		/// </summary>
		private static string QuoteIdentifier(string name)
		{
			return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
		}

		/// <summary>
		/// Runs a statement with no parameters. Failures other than a thread abort are reported and
		/// turned into false.
		/// </summary>
		private static bool TryRunSql(string sqlText, ConnectionString connectionString)
		{
			try
			{
				DataSessionContext.ExecuteQuery(null, sqlText, connectionString.RawConnectionString, Array.Empty<object>());
				return true;
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (Exception ex)
			{
				Exception wrapper = new ApplicationException(
				  "Failed to execute " + sqlText, ex);

				ExceptionReporting.ReportOneWay(wrapper);
				return false;
			}
		}

		/// <summary>
		/// Timer callback that handles every error itself, so that no exception escapes the timer
		/// thread.
		/// </summary>
		private void ReconnectTimer(object state)
		{
			try
			{
				this.ReconnectDependency(true);
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (SqlException sql)
			{
				// Number -2 is the client-side timeout. It is written to debug output rather than
				// reported.
				if (sql.Number == -2)
				{
					Debugging.WriteLine("Reconnect dependency timed out. A long-running task may be locking the table.");
				}
				else
				{
					ExceptionReporting.ReportOneWay(sql);
				}
			}
			catch (Exception ex)
			{
				ExceptionReporting.ReportOneWay(ex);
			}
		}

		/// <summary>
		/// Replaces the subscription under a lock on this tracker. The old command and connection
		/// are freed first, and a disposed tracker stops there. Otherwise, executing the new
		/// command registers the notification. Reconnected is raised outside the lock, and only
		/// when asked.
		/// </summary>
		private void ReconnectDependency(bool raiseOnConnected)
		{
			lock (this)
			{
				this.DisposeDependency();

				if (this.disposed)
					return;

				this.connection = ConnectionFactory.Open(this.connectionString.RawConnectionString, false);
				this.command = new SqlCommand(this.commandText, this.connection);
				this.command.CommandTimeout = DataChangeTracker.ReconnectTimeSeconds;

				// Detaches the handler from the previous dependency, so only the new one can call
				// back.
				if (dependency != null)
					this.dependency.OnChange -= dependency_OnChange;

				this.dependency = new SqlDependency(this.command);

				this.dependency.OnChange += dependency_OnChange;

				command.ExecuteNonQuery();
			}

			if (raiseOnConnected)
			{
				this.OnReconnected();
			}
		}

		/// <summary>
		/// Frees the current command and connection and nulls the fields, so a repeated call does
		/// nothing. The dependency field is left for ReconnectDependency or Dispose to replace.
		/// </summary>
		private void DisposeDependency()
		{
			if (this.command != null)
			{
				command.Notification = null;
				command.Dispose();
				this.command = null;
			}

			if (this.connection != null)
			{
				this.connection.Dispose();
				this.connection = null;
			}
		}

		/// <summary>
		/// A SqlDependency fires once, so every notification ends in a resubscribe. Subscribe
		/// failures count up and back off by sleeping on the notification thread. A Change resets
		/// the counter, resubscribes without raising Reconnected, then raises Changed. Any other
		/// type resubscribes and raises Reconnected.
		/// </summary>
		private void dependency_OnChange(object sender, SqlNotificationEventArgs e)
		{
			if (this.disposed)
				return;

			try
			{
				if (e.Type == SqlNotificationType.Subscribe)
				{
					this.failureCounter++;

					lock (this)
					{
						this.DisposeDependency();
					}

					// It's not clear yet if we could get lots of these errors in a row or if it's worth
					// reporting every time. This will probably flood the database with exceptions and trying
					// not to do that if possible. By modding with 60 then reportings will happen at one minutes
					// intervals (if this always occurs) the one minute part is just a guess to avoid essentially
					// a denial of service attack.
					if (failureCounter % 60 == 30)
					{
						// Reports on the 30th, 90th and 150th consecutive failure, and so on: one
						// report per 60 failures.
						ExceptionReporting.ReportOneWay(
						  new ApplicationException(
							"Database dependency subscribe failed, Info: " + e.Info + ", Source: " + e.Source + ", CommandText " + this.commandText)
							);
					}

					if (e.Info == SqlNotificationInfo.Expired)
					{
						Debugging.WriteLine("Database dependency subscription expired.");
						// An expired subscription waits 1 s before resubscribing, but only from
						// the third consecutive failure on.
						if (this.failureCounter > 2)
							// Wait a second so we don't have an infinite loop
							System.Threading.Thread.Sleep(1000);
					}
					else if (e.Info == SqlNotificationInfo.Restart)
					{
						Debugging.WriteLine("Database server is restarting, waiting " + DataChangeTracker.WaitOnFailure + " seconds...");
						if (this.failureCounter > 2)
							// Wait so we don't have an infinite loop
							System.Threading.Thread.Sleep(10000);
					}
					else
					{
						// Other Subscribe failures always wait before resubscribing: 1 s for the
						// first five in a row, and 10 s from the sixth on.
						if (this.failureCounter > 5)
						{
							Debugging.WriteLine(
							  "Database dependency subscribe failed, Info: " + e.Info + ", Source: " + e.Source +
							  ", CommandText " + this.commandText + " waiting " + DataChangeTracker.WaitOnFailure + " seconds...");

							System.Threading.Thread.Sleep(10000);
						}
						else // Wait a second so we don't have an infinite loop
						{
							System.Threading.Thread.Sleep(1000);
						}
					}
				}
				else if (e.Type == SqlNotificationType.Change)
				{
					// Reset the failures when we have a change
					this.failureCounter = 0;
				}

				// Need to be careful about a case where we are responding to database
				// connection unstable - we get a notification - we handle it - but then get another database event
				// and the code ends up in an infinite loop waiting for the database
				if (e.Type == SqlNotificationType.Change)
				{
					this.ReconnectDependency(false);
					this.OnChanged(e);
				}
				else
				{
					this.ReconnectDependency(true);
				}
			}
			catch (Exception ex)
			{
				// Errors, including a failed resubscribe, are reported as nuisance faults. The
				// timer's next tick retries the subscription.
				ExceptionReporting.ReportOneWay(ex, FaultPriority.NuisanceFault);
			}
		}

		public event OnChangeEventHandler Changed;

		/// <summary>
		/// Copies the delegate first, so a handler removed concurrently cannot make the null check
		/// and the call disagree.
		/// </summary>
		private void OnChanged(SqlNotificationEventArgs e)
		{
			var changeHandlers = this.Changed;
			if (changeHandlers != null)
			{
				changeHandlers(this, e);
			}
		}

		public event EventHandler Reconnected;

		private void OnReconnected()
		{
			var reconnectHandlers = this.Reconnected;
			if (reconnectHandlers != null)
			{
				// Reconnected handlers receive null event arguments.
				reconnectHandlers(this, null);
			}
		}

		public void Dispose()
		{
			// A second Dispose does nothing, so it cannot lower the shared tracker count again.
			if (this.disposed)
				return;

			this.disposed = true;

			lock (DataChangeTracker.startedSqlDependencyConnectionStrings)
			{
				// Stops the listener only when the last tracker sharing this connection string
				// is disposed.
				int remaining;
				DataChangeTracker.trackerCounts.TryGetValue(this.connectionString.RawConnectionString, out remaining);
				remaining--;
				// Example: two trackers on one string give a count of 2. The first Dispose leaves
				// 1. The second removes the entry, stops the listener and clears the set entry, so
				// a later tracker starts the listener again.
				if (remaining > 0)
				{
					DataChangeTracker.trackerCounts[this.connectionString.RawConnectionString] = remaining;
				}
				else
				{
					DataChangeTracker.trackerCounts.Remove(this.connectionString.RawConnectionString);
					SqlDependency.Stop(this.connectionString.RawConnectionString);
					DataChangeTracker.startedSqlDependencyConnectionStrings.Remove(this.connectionString.RawConnectionString);
				}
			}

			this.reconnectTimer.Dispose();
			if (this.dependency != null)
			{
				this.dependency.OnChange -= dependency_OnChange;
			}
			if (this.command != null)
			{
				// Cancel stops an in-flight subscribing query before the command is disposed.
				this.command.Cancel();
				this.command.Dispose();
			}
			if (this.connection != null)
			{
				this.connection.Dispose();
			}

			this.reconnectTimer = null;
			this.dependency = null;
			this.command = null;
			this.connection = null;
		}
	}

	public class TranslateConnectionStringEventArgs : EventArgs
	{
		public string OriginalConnectionString { get; set; }

		public string TranslatedConnectionString { get; set; }
	}

	public sealed class SearchOptionParameters
	{
		public readonly Hashtable NamedParameters;
		public readonly string SearchMethod;

		public SearchOptionParameters(Hashtable NamedParameters, string SearchMethod)
		{
			this.NamedParameters = NamedParameters;
			this.SearchMethod = SearchMethod;
		}
	}

	public class DatabaseConfigHandler : System.Configuration.IConfigurationSectionHandler
	{
		public DatabaseConfigHandler()
		{
		}

		public object Create(object parent, object configContext, System.Xml.XmlNode section)
		{
			// Accepts either casing of the attribute. The connection string is required; the
			// isolation level is optional.
			System.Xml.XmlAttribute connectionStringAttri = section.Attributes["connectionString"] ?? section.Attributes["ConnectionString"];

			if (connectionStringAttri == null)
			{
				throw new System.Configuration.ConfigurationErrorsException("Database configuration does not define the required 'connectionString' attribute.");
			}

			System.Xml.XmlAttribute defaultIsolationLevelAttri = section.Attributes["defaultIsolationLevel"];

			string defaultIsolationLevel = defaultIsolationLevelAttri == null ? null : defaultIsolationLevelAttri.Value;

			if (defaultIsolationLevel == null)
			{
				defaultIsolationLevel = Talranor.Configuration.ConfigurationString.ReadString("Database.DefaultIsolationLevel.string", true);
			}

			// Enum.Parse is case-sensitive and throws on an unknown name, so a value such as
			// ReadCommitted must match an IsolationLevel member exactly.
			return new DatabaseConfiguration
			(
				 connectionString: connectionStringAttri.Value,
				 defaultIsolationLevel: defaultIsolationLevel != null ? (IsolationLevel?)Enum.Parse(typeof(IsolationLevel), defaultIsolationLevel) : (IsolationLevel?)null
			);
		}
	}

	public class DatabaseConfiguration
	{

		private static DatabaseConfiguration config;

		/// <summary>
		/// Caches the first non-null result in a static field. When neither the section nor the
		/// fallbacks yield anything, it returns null and repeats the lookup on the next call.
		/// </summary>
		public static DatabaseConfiguration GetConfig()
		{
			if (config == null)
			{
				config = System.Configuration.ConfigurationManager.GetSection("database") as DatabaseConfiguration;

				if (config == null)
				{
					// Fallback order: configuration strings first, then the DATABASE environment
					// variable, which is used for the connection string only. A configuration is
					// built if either value was found.
					string connectionString = Talranor.Configuration.ConfigurationString.ReadString("Database.ConnectionString.string", true);
					string defaultIsolationLevelStr = Talranor.Configuration.ConfigurationString.ReadString("Database.DefaultIsolationLevel.string", true);
					IsolationLevel? defaultIsolationLevel = defaultIsolationLevelStr != null ? (IsolationLevel?)Enum.Parse(typeof(IsolationLevel), defaultIsolationLevelStr) : (IsolationLevel?)null;

					if (connectionString == null)
					{
						connectionString = System.Environment.GetEnvironmentVariable("DATABASE");
					}

					if (connectionString != null || defaultIsolationLevel != null)
					{
						config = new DatabaseConfiguration(connectionString, defaultIsolationLevel);
					}
				}
			}

			return config;
		}

		private string connectionString;
		private IsolationLevel? defaultIsolationLevel;

		public DatabaseConfiguration(string connectionString, IsolationLevel? defaultIsolationLevel)
		{
			this.connectionString = connectionString;
			this.defaultIsolationLevel = defaultIsolationLevel;
		}

		public string ConnectionString
		{
			get { return this.connectionString; }
		}

		public IsolationLevel? DefaultIsolationLevel
		{
			get { return this.defaultIsolationLevel; }
		}
	}
}
