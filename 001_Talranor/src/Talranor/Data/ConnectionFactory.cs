/*
 * Resolves logical connection strings into final SQL Server connection strings and opens
 * connections that are prepared for auditing. Each Open or BeginTransaction call first passes its
 * string through TranslateConnectionStringCore. That method applies the TranslateConnectionString
 * event, the database and databases configuration, environment variables, a stand-alone override,
 * a pool size and an application name, and caches the result per input string. Opening then
 * creates a #userInfo temp table on the new connection, binds the current user and change-set data
 * for an insert into it, lets PrepareConnection handlers add SQL, and runs that batch. The cache
 * is dropped when the databases configuration raises Changed or MaxPoolSize is set to a new value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Web;
using System.Threading;
using System.Threading.Tasks;
using Talranor.Sessions;
using Talranor.Configuration;
using Talranor.Hosting;
using Talranor.Security;

namespace Talranor.Data
{
    public static class ConnectionFactory
    {
        /// <summary>
        /// Marks the segment that names a logical application, e.g. "Application=Shop". A segment
        /// "Application Name=..." does not match, because of the space before the equals sign.
        /// </summary>
        public const string ApplicationPrefix = "Application=";
		/// <summary>
		/// Read once in the static constructor, with trailing semicolons removed. When set, each
		/// resolved string keeps only its Database value and takes every other setting from this
		/// one.
		/// </summary>
		private static string standAloneConnectionString = null;
        /// <summary>
        /// Lookups read this dictionary without a lock. Writers therefore build a copy and swap the
        /// reference in, and a published dictionary is never changed, not even by the clear below.
        /// Keys ignore case, so "Sales" and "SALES" share one entry.
        /// </summary>
        private static Dictionary<string, DataConnectionResolveResult> resolveCache = new Dictionary<string, DataConnectionResolveResult>(StringComparer.InvariantCultureIgnoreCase);
        /// <summary>
        /// Returned by DataConnectionResolveResult when neither the database section nor the
        /// databases entry gives an isolation level.
        /// </summary>
        private static IsolationLevel defaultIsolationLevelIfNotConfigured = IsolationLevel.ReadUncommitted;
        private static int defaultCommandTimeoutIfNotConfigured = 45;
        /// <summary>
        /// While null, no Max Pool Size is added to resolved strings.
        /// </summary>
        private static int? maxPoolSize;

        /// <summary>
        /// Runs before the first use of any member. The subscription makes a reload of the
        /// databases configuration drop every cached resolution.
        /// </summary>
        static ConnectionFactory()
        {
            standAloneConnectionString = StandAloneConfiguration.Get("ConnectionString");
            if (standAloneConnectionString != null)
            {
                standAloneConnectionString = standAloneConnectionString.TrimEnd(';');
            }
            DatabasesConfig.Changed += DatabasesConfig_Changed;
        }

        private static void DatabasesConfig_Changed()
        {
            ClearConnectionStringCache();
        }

        /// <summary>
        /// The default database connection string.
        /// </summary>
        public static string DefaultConnectionString { get; set; }

        /// <summary>
        /// Unlike OpenAsync, this does not replace a null connectionString with
        /// DefaultConnectionString; null resolves to the database section's connection string.
        /// </summary>
        public static SqlConnection Open(string connectionString, bool appendUserInfo)
        {
            return ConnectNativeTranslated(TranslateConnectionStringCore(connectionString).ConnectionString, appendUserInfo, null);
        }

        public static SqlConnection Open(string connectionString, bool appendUserInfo, AuditChangeSetInfo changeSetInfo)
        {
            return ConnectNativeTranslated(TranslateConnectionStringCore(connectionString).ConnectionString, appendUserInfo, changeSetInfo);
        }

        /// <summary>
        /// A null connectionString falls back to DefaultConnectionString before translation, so the
        /// cache key is that property's value.
        /// </summary>
        public static Task<SqlConnection> OpenAsync(CancellationToken cancellation, string connectionString = null, bool appendUserInfo = true, AuditChangeSetInfo changeSetInfo = null)
        {
            return ConnectNativeTranslatedAsync(cancellation, TranslateConnectionStringCore(connectionString ?? DefaultConnectionString).ConnectionString, appendUserInfo, changeSetInfo);
        }

        /// <summary>
        /// The connection opened here is held only by the returned transaction. It is reached
        /// through the transaction's Connection property and must be disposed by the caller.
        /// </summary>
        public static SqlTransaction BeginTransaction(string connectionString, bool appendUserInfo, IsolationLevel isolationLevel)
        {
            var connection = ConnectNativeTranslated(TranslateConnectionStringCore(connectionString).ConnectionString, appendUserInfo, null);
            return connection.BeginTransaction(isolationLevel);
        }

        /// <summary>
        /// Uses the isolation level resolved for this string, or
        /// DefaultIsolationLevelIfNotConfigured when none is configured.
        /// </summary>
        public static SqlTransaction BeginTransaction(string connectionString, bool appendUserInfo)
        {
            var info = TranslateConnectionStringCore(connectionString);
            var connection = ConnectNativeTranslated(info.ConnectionString, appendUserInfo, null);
            return connection.BeginTransaction(info.DefaultIsolationLevel);
        }

        /// <summary>
        /// The connection must already be open. The string is resolved only to learn its default
        /// isolation level, and after the first call this comes from the cache.
        /// </summary>
        public static IDbTransaction BeginTransaction(IDbConnection connection, string nonTranslatedConnectionString, IsolationLevel? isolationLevel)
        {
            if (isolationLevel == null)
            {
                var info = TranslateConnectionStringCore(nonTranslatedConnectionString);
                return connection.BeginTransaction(info.DefaultIsolationLevel);
            }
            else
            {
                return connection.BeginTransaction(isolationLevel.Value);
            }
        }
        
        /// <summary>
        /// Expects an already translated string. Any failure while opening or preparing disposes
        /// the connection before rethrowing, so the caller gets either a fully prepared open
        /// connection, which it then owns, or the exception.
        /// </summary>
        internal static SqlConnection ConnectNativeTranslated(string connectionString, bool appendUserInfo, AuditChangeSetInfo changeSetInfo)
        {
            var connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                OnConnectionOpened(connection, changeSetInfo, appendUserInfo);
                return connection;
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Same contract as ConnectNativeTranslated. The token is passed only to OpenAsync, not to
        /// the preparation commands.
        /// </summary>
        internal static async Task<SqlConnection> ConnectNativeTranslatedAsync(CancellationToken cancellation, string connectionString, bool appendUserInfo, AuditChangeSetInfo changeSetInfo)
        {
            var connection = new SqlConnection(connectionString);
            try
            {
                await connection.OpenAsync(cancellation).ConfigureAwait(false);
                await OnConnectionOpenedAsync(connection, changeSetInfo, appendUserInfo).ConfigureAwait(false);
                return connection;
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Gathers user and audit metadata, then runs one batch holding the #userInfo insert and
        /// any SQL added by PrepareConnection handlers.
        /// </summary>
        private static void OnConnectionOpened(SqlConnection connection, AuditChangeSetInfo changeSetInfo, bool appendUserInfo)
        {
            // Gives RetrieveMetaData an object to fill when the caller passed none.
            if (changeSetInfo == null)
            {
                changeSetInfo = new AuditChangeSetInfo();
            }

            LoginTicket currentUser = null;
            // BlockAppendUserInfo also hides the user from PrepareConnection handlers, which then
            // receive null.
            if (!BlockAppendUserInfo)
            {
                if (SecurityServices.IsEnabled)
                {
                    currentUser = SecurityServices.CurrentUserUnsafe;
                }
            }

            AuditServices.RetrieveMetaData(changeSetInfo);

            using (var command = connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                // Starts empty, so when no user info is appended and no handler adds SQL, nothing
                // is executed.
                command.CommandText = "";

                if (appendUserInfo && !BlockAppendUserInfo)
                {
                    // The insert needs the table to exist, so the table is created by a separate
                    // command first.
                    AppendUserInfoCreateTable(connection);
                    AppendUserInfo(connection, command, changeSetInfo, currentUser);
                }

                // Handlers see the command after the insert text is set, and may append to it or
                // replace it.
                OnPrepareConnection(connection, command, currentUser, changeSetInfo);

                if (!String.IsNullOrEmpty(command.CommandText))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Same steps as OnConnectionOpened, with the table creation and the batch awaited.
        /// </summary>
        private static async Task OnConnectionOpenedAsync(SqlConnection connection, AuditChangeSetInfo changeSetInfo, bool appendUserInfo)
        {
            if (changeSetInfo == null)
            {
                changeSetInfo = new AuditChangeSetInfo();
            }

            LoginTicket currentUser = null;
            if (SecurityServices.IsEnabled && !BlockAppendUserInfo)
            {
                currentUser = SecurityServices.CurrentUserUnsafe;
            }

            AuditServices.RetrieveMetaData(changeSetInfo);

            using (var command = connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = "";

                if (appendUserInfo && !BlockAppendUserInfo)
                {
                    await AppendUserInfoCreateTableAsync(connection).ConfigureAwait(false);
                    AppendUserInfo(connection, command, changeSetInfo, currentUser);
                }

                OnPrepareConnection(connection, command, currentUser, changeSetInfo);

                if (!String.IsNullOrEmpty(command.CommandText))
                {
                    await command.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// The insert's VALUES list follows the column order of SqlCreateTableUserInfo; this method
        /// binds a value to each named placeholder in that list.
        /// </summary>
        private static void AppendUserInfo(SqlConnection connection, SqlCommand command, AuditChangeSetInfo changeSetInfo, LoginTicket currentUser)
        {
            // The change-set id comes from the thread's change-set context, not from
            // changeSetInfo.
            var changeSet = ChangeSetContext.ThreadContext;
            command.CommandText = SqlSelectInfoUserInfoTable;
            // Without a user, every identity column is null, but the UI culture's LCID is still
            // recorded as the language.
            if (currentUser == null)
            {
                command.Parameters.AddWithValue("@guid", DBNull.Value);
                command.Parameters.AddWithValue("@federation", DBNull.Value);
                command.Parameters.AddWithValue("@userDisplayName", DBNull.Value);
                command.Parameters.AddWithValue("@userId", DBNull.Value);
                command.Parameters.AddWithValue("@runAsGuid", DBNull.Value);
                command.Parameters.AddWithValue("@runAsFederation", DBNull.Value);
                command.Parameters.AddWithValue("@runAsUserDisplayName", DBNull.Value);
                command.Parameters.AddWithValue("@runAsUserId", DBNull.Value);
                command.Parameters.AddWithValue("@language", System.Globalization.CultureInfo.CurrentUICulture.LCID);
                command.Parameters.AddWithValue("@loginLogId", DBNull.Value);
            }
            else
            {
                command.Parameters.AddWithValue("@guid", currentUser.Guid);
                command.Parameters.AddWithValue("@federation", currentUser.FederationGuid);
                command.Parameters.AddWithValue("@userDisplayName", (object)currentUser.DisplayName ?? DBNull.Value);
                command.Parameters.AddWithValue("@userId", (object)currentUser.Name ?? DBNull.Value);
                command.Parameters.AddWithValue("@runAsGuid", (object)currentUser.RunAsByLoginGuid ?? DBNull.Value);
                command.Parameters.AddWithValue("@runAsFederation", (object)currentUser.RunAsByLoginFederationMemberGuid ?? DBNull.Value);
                command.Parameters.AddWithValue("@runAsUserDisplayName", (object)currentUser.RunAsByDisplayName ?? DBNull.Value);
                command.Parameters.AddWithValue("@runAsUserId", (object)currentUser.RunAsByLoginName ?? DBNull.Value);
                command.Parameters.AddWithValue("@language", System.Globalization.CultureInfo.CurrentUICulture.LCID);
                command.Parameters.AddWithValue("@loginLogId", currentUser.LogId);
            }
            // Always null here.
            command.Parameters.AddWithValue("@auditSessionId", DBNull.Value);
            if (changeSet == null)
            {
                command.Parameters.AddWithValue("@changeSetId", DBNull.Value);
            }
            else
            {
                command.Parameters.AddWithValue("@changeSetId", changeSet.ChangeSetId);
            }
            command.Parameters.AddWithValue("@changeActionId", (object)changeSetInfo.ChangeActionId ?? DBNull.Value);
            command.Parameters.AddWithValue("@changeSourceId", (object)changeSetInfo.ChangeSourceId ?? DBNull.Value);
            // Truncates to the #userInfo column widths of 512 and 128 characters; a 600-character
            // source data value stores only its first 512.
            command.Parameters.AddWithValue("@changeSourceData", LimitLength(changeSetInfo.ChangeSourceData, 512) ?? DBNull.Value);
            command.Parameters.AddWithValue("@changeSourceHost", LimitLength(changeSetInfo.ChangeSourceHost, 128) ?? DBNull.Value);
            command.Parameters.AddWithValue("@rayId", (object)changeSetInfo.RayId ?? DBNull.Value);
        }

        /// <summary>
        /// Returns object so that callers can write "?? DBNull.Value". Null stays null, and strings
        /// no longer than length come back unchanged.
        /// </summary>
        private static object LimitLength(string s, int length)
        {
            if (s != null && s.Length > length)
            {
                return s.Substring(0, length);
            }
            return s;
        }

        /// <summary>
        /// A #-prefixed table exists only in the connection's own session. The column order here
        /// must match the VALUES list of the insert below.
        /// </summary>
        const string SqlCreateTableUserInfo = "create table #userInfo (Guid varchar(64), Federation varchar(48), UserDisplayName nvarchar(128), UserId varchar(128), RunAsGuid varchar(64), RunAsFederation varchar(48), RunAsUserDisplayName nvarchar(128), RunAsUserId varchar(128), Language int, LoginLogId bigint, AuditSessionId bigint, ChangeSetId bigint, ChangeActionId int, ChangeSourceId smallint, ChangeSourceData varchar(512), ChangeSourceHost varchar(128), RayId varchar(64))";
        const string SqlSelectInfoUserInfoTable = "insert into #userInfo values (@guid, @federation, @userDisplayName, @userId, @runAsGuid, @runAsFederation, @runAsUserDisplayName, @runAsUserId, @language, @loginLogId, @auditSessionId, @changeSetId, @ChangeActionId, @changeSourceId, @changeSourceData, @changeSourceHost, @rayId)";
        private static void AppendUserInfoCreateTable(SqlConnection connection)
        {
            using (var createTableCommand = connection.CreateCommand())
            {
                createTableCommand.CommandType = CommandType.Text;
                createTableCommand.CommandText = SqlCreateTableUserInfo;
                createTableCommand.ExecuteNonQuery();
            }
        }

        private static async Task AppendUserInfoCreateTableAsync(SqlConnection connection)
        {
            using (var createTableCommand = connection.CreateCommand())
            {
                createTableCommand.CommandType = CommandType.Text;
                createTableCommand.CommandText = ConnectionFactory.SqlCreateTableUserInfo;
                await createTableCommand.ExecuteNonQueryAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Raised with a null sender. An exception from a handler propagates, and
        /// ConnectNativeTranslated then disposes the connection.
        /// </summary>
        private static void OnPrepareConnection(SqlConnection connection, SqlCommand command, LoginTicket currentUser, AuditChangeSetInfo changeSetInfo)
        {
            var handler = PrepareConnection;
            if (handler != null)
            {
                var pargs = new PrepareDatabaseConnectionEventArgs();
                pargs.Connection = connection;
                pargs.Command = command;
                pargs.CurrentUser = currentUser;
                pargs.ChangeSetInfo = changeSetInfo;
                handler(null, pargs);
            }
        }

        public static event EventHandler<PrepareDatabaseConnectionEventArgs> PrepareConnection;

        /// <summary>
        /// Returns only the resolved string and drops the isolation level.
        /// </summary>
        public static string GetConnectionString(string connectionString)
        {
            return TranslateConnectionStringCore(connectionString).ConnectionString;
        }

        /// <summary>
        /// Resolves DefaultConnectionString; a null value resolves to the database section's
        /// string.
        /// </summary>
        public static DataConnectionResolveResult GetConnectionStringInfo()
        {
            return TranslateConnectionStringCore(DefaultConnectionString);
        }

        public static DataConnectionResolveResult GetConnectionStringInfo(string connectionString)
        {
            return TranslateConnectionStringCore(connectionString);
        }

        /// <summary>
        /// Handlers may rewrite the incoming string before resolution. Because results are cached,
        /// they run inside the lock, once per distinct key, until the cache is cleared.
        /// </summary>
        public static event EventHandler<TranslateConnectionStringEventArgs> TranslateConnectionString;

        /// <summary>
        /// Applies in order: the translate event, the application segment, environment variables or
        /// the databases entry, the stand-alone override, Max Pool Size and Application Name. The
        /// result is cached under the original input.
        /// </summary>
        internal static DataConnectionResolveResult TranslateConnectionStringCore(string connectionString)
        {
            DataConnectionResolveResult cachedResult;
            // A null input is cached under "default".
            string key = connectionString ?? "default";
            // The first lookup runs without the lock. The second lookup inside the lock stops two
            // threads that miss together from both resolving and adding the same key.
            if (!resolveCache.TryGetValue(key, out cachedResult))
            {
                lock (resolveCache)
                {
                    if (!resolveCache.TryGetValue(key, out cachedResult))
                    {
                        IsolationLevel? defaultIsolationLevel = null;
                        connectionString = OnTranslateConnectionString(connectionString);

                        // The database section's isolation level is the base default; a matching
                        // databases entry may override it below.
                        var dbConfig = DatabaseConfiguration.GetConfig();
                        if (dbConfig != null)
                        {
                            if (dbConfig.DefaultIsolationLevel != null)
                            {
                                defaultIsolationLevel = dbConfig.DefaultIsolationLevel;
                            }
                        }

                        string application = null;
                        if (connectionString != null)
                        {
                            // If several segments start with the prefix, the last one wins.
                            foreach (var segment in connectionString.Split(';'))
                            {
                                if (segment.StartsWith(ApplicationPrefix))
                                {
                                    application = segment.Substring(ApplicationPrefix.Length);
                                }
                            }
                        }

                        // "Application=Default" means the database section's connection string is
                        // used.
                        if (application == "Default")
                        {
                            connectionString = null;
                        }

                        if (connectionString == null)
                        {
                            if (dbConfig == null || dbConfig.ConnectionString == null)
                            {
                                throw new ConfigurationErrorsException("Missing configuration: application configuration file does not define a section named 'database'.");
                            }
                            else
                            {
                                connectionString = dbConfig.ConnectionString;
                            }
                        }

                        // Example: for "Application=Shop" the code checks DATABASE, then
                        // SHOP_DATABASE, then the databases entry named Shop. An environment value
                        // replaces the whole string and supplies no isolation level.
                        if (application != null)
                        {
                            string value = Environment.GetEnvironmentVariable("DATABASE");
                            if (!string.IsNullOrWhiteSpace(value))
                            {
                                connectionString = value;
                            }
                            else
                            {
                                string readableEnvName = application.ToUpper() + "_DATABASE";
                                value = Environment.GetEnvironmentVariable(readableEnvName);
                                if (!string.IsNullOrWhiteSpace(value))
                                {
                                    connectionString = value;
                                }
                                else
                                {

                                    var dbConfig2 = DatabasesConfig.GetConfig(false);
                                    var result = dbConfig2?.GetConnectionString(application);
                                    if (result == null)
                                    {
                                        throw new ConfigurationErrorsException("The databases configuration section does not define a connection string for application '" + application + "' and an environment variable named " + readableEnvName + " or DATABASE has not ben set.");
                                    }
                                    else
                                    {
                                        connectionString = result.RawConnectionString;
                                        if (result.DefaultIsolationLevel != null)
                                        {
                                            defaultIsolationLevel = result.DefaultIsolationLevel;
                                        }
                                    }
                                }
                            }
                        }

                        // Example: "Server=a;Database=Sales" with a stand-alone value
                        // "Server=local;Integrated Security=true" becomes
                        // "Database=Sales;Server=local;Integrated Security=true". Parsing needs a
                        // server segment, so the input string must have one.
                        if (standAloneConnectionString != null)
                        {
                            // The 18-character prefix "ignore-standalone;" opts a string out; the
                            // prefix is removed and the rest is used as it is.
                            if (connectionString.StartsWith("ignore-standalone;"))
                            {
                                connectionString = connectionString.Substring(18);
                            }
                            else
                            {
                                var connStr = new ConnectionString(connectionString);
                                connectionString = "Database=" + connStr.Database + ";" + standAloneConnectionString;
                            }
                        }

                        // Added only when the string does not already set it, compared without
                        // regard to case.
                        if (connectionString != null && maxPoolSize != null && connectionString.IndexOf("Max Pool Size=", StringComparison.InvariantCultureIgnoreCase) == -1)
                        {
                            connectionString += ";Max Pool Size=" + maxPoolSize;
                        }

                        if (connectionString != null && connectionString.IndexOf("Application Name=", StringComparison.InvariantCultureIgnoreCase) == -1)
                        {
							// Uses the display name when one is set, otherwise "Miroto " followed
							// by the application name.
							string displayName = Talranor.Hosting.HostEnvironment.ApplicationDisplayName ?? "Miroto " + Talranor.Hosting.HostEnvironment.ApplicationName;
                            // Appends the instance id when there is one, for example "Miroto
                            // Shop (3)". This tells connections apart in server session views.
                            connectionString += ";Application Name=" + displayName + (Talranor.Hosting.ApplicationInstance.ApplicationInstanceId == null ? null : " (" + Talranor.Hosting.ApplicationInstance.ApplicationInstanceId + ")");
                        }

                        // The entry is keyed by the original input, not by the resolved string, so
                        // different inputs that resolve alike get separate entries.
                        cachedResult = new DataConnectionResolveResult(connectionString, defaultIsolationLevel);
                        var newCache = new Dictionary<string, DataConnectionResolveResult>(resolveCache);
                        newCache.Add(key, cachedResult);
                        resolveCache = newCache;
                    }
                }
            }
            return cachedResult;
        }

        private static void ClearConnectionStringCache()
        {
            // Clearing swaps in a new empty dictionary, so lock-free readers keep a stable
            // snapshot. Later lookups resolve the strings again.
            lock (resolveCache)
            {
                resolveCache = new Dictionary<string, DataConnectionResolveResult>(StringComparer.InvariantCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Handlers start with both properties equal to the input. Whatever
        /// TranslatedConnectionString holds at the end is used, and null then resolves to the
        /// database section's string.
        /// </summary>
        private static string OnTranslateConnectionString(string connectionString)
        {
            var handler = TranslateConnectionString;
            if (handler == null)
            {
                return connectionString;
            }
            var eventArgs = new TranslateConnectionStringEventArgs();
            eventArgs.OriginalConnectionString = connectionString;
            eventArgs.TranslatedConnectionString = connectionString;
            handler(null, eventArgs);
            return eventArgs.TranslatedConnectionString;
        }

        /// <summary>
        /// Read on each access of DataConnectionResolveResult.DefaultIsolationLevel, so changing it
        /// also affects results already cached.
        /// </summary>
        public static IsolationLevel DefaultIsolationLevelIfNotConfigured
        {
            get { return defaultIsolationLevelIfNotConfigured; }
            set { defaultIsolationLevelIfNotConfigured = value; }
        }

        public static int DefaultCommandTimeoutIfNotConfigured
        {
            get { return defaultCommandTimeoutIfNotConfigured; }
            set { defaultCommandTimeoutIfNotConfigured = value; }
        }

        /// <summary>
        /// When true, no #userInfo table is created or filled, and PrepareConnection handlers
        /// receive a null user.
        /// </summary>
        public static bool BlockAppendUserInfo { get; set; }

        /// <summary>
        /// Only a different value clears the cache, after which strings are rebuilt with the new
        /// size. Strings that already set Max Pool Size keep their own value, and null stops the
        /// appending.
        /// </summary>
        public static int? MaxPoolSize
        {
            get
            {
                return maxPoolSize;
            }
            set
            {
                if (maxPoolSize != value)
                {
                    maxPoolSize = value;
                    ClearConnectionStringCache();
                }
            }
        }
    }
}
