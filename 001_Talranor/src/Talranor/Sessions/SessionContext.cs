using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Talranor.Data;
using Talranor.Diagnostics;
using Talranor.Hosting;
using Talranor.Threading;
using Talranor.Transactions;

namespace Talranor.Sessions
{
	/// <summary>
	/// Defines and offers services for an abstract session context for use when running code.
	/// </summary>
	[Serializable]
	public class SessionContext : IDisposable, ISerializable
	{
		/// <summary>
		/// The Name used to store a SessionContext in the Logical call context.
		/// </summary>
		private const string LogicalCallContextDataName = "Talranor.SessionContext";

		/// <summary>
		/// Contains thread-safe active session list that have the maximum lifetime defined.
		/// </summary>
		private static List<SessionContext> activeSessionsWithMaximumLifetimeLimit = new List<SessionContext>();

		/// <summary>
		/// The interval between collections in seconds.
		/// </summary>
		private const int CollectInterval = 2;

		/// <summary>
		/// Collector thread used to garbage collect sessions with maximum lifetime defined.
		/// </summary>
		private static System.Threading.Thread collectorThread;

		/// <summary>
		/// The last time (UTC, Ticks) a garbage collection was performed.
		/// </summary>
		private static long lastCollection;

		/// <summary>
		/// Set to true by the constructor running remoting if something has attempted a remoting transfer.
		/// </summary>
		[NonSerialized]
		private bool disallowedRemotingTransfer;

		/// <summary>
		/// Annotates whether this SessionContext was created to be the one stored on the Thread.
		/// </summary>
		[NonSerialized]
		private bool isThreadContext;

		/// <summary>
		/// Annotates the thread context that was replaced by 'this' Thread session context.
		/// Note that this is only set when isThreadContext is true.
		/// </summary>
		[NonSerialized]
		private SessionContext outerThreadContext;

		/// <summary>
		/// The date/time this session was created.
		/// </summary>
		[NonSerialized]
		private long created;

		/// <summary>
		/// Holds reference to disposable object.
		/// </summary>
		[NonSerialized]
		private DisposableObject disposable;

		/// <summary>
		/// The maximum lifetime defined by user.
		/// </summary>
		[NonSerialized]
		private int maximumLifetimeSeconds;

		/// <summary>
		/// Annotates whether the session was disposed garbage collection.
		/// </summary>
		[NonSerialized]
		private bool disposedByGarbageCollector;

		/// <summary>
		/// Change set to be used on all audited database changes.
		/// </summary>
		[NonSerialized]
		private AuditChangeSetInfo changeSetInfo;

		#region // Fields for db session.

		/// <summary>
		/// The transaction isolation level used.
		/// </summary>
		[NonSerialized]
		private IsolationLevel? isolationLevel;

		/// <summary>
		/// Holds one database connection per unique connection string. This is a normalized connection string.
		/// </summary>
		[NonSerialized]
		private Dictionary<string, IDbConnection> databaseConnections = new Dictionary<string, IDbConnection>(StringComparer.InvariantCultureIgnoreCase);

		/// <summary>
		/// The global command timeout.
		/// </summary>
		[NonSerialized]
		private int commandTimeout;

		/// <summary>
		/// Holds an existing transaction for this session, or null if a transaction has not been started.
		/// </summary>
		[NonSerialized]
		private IDbTransaction databaseTransaction;

		/// <summary>
		/// Holds the subscribers (one per handler) that will be called before the transaction is committed.
		/// </summary>
		[NonSerialized]
		private Dictionary<TransactionHandler, TransactionSubInfo> beforeCommitSubscriptionsUnique;

		/// <summary>
		/// Holds the subscribers that will be called before the transaction is committed.
		/// </summary>
		[NonSerialized]
		private List<TransactionSubInfo> beforeCommitSubscriptionsList;

		/// <summary>
		/// Holds the subscribers (one per handler) that will be called after the transaction has been committed.
		/// </summary>
		[NonSerialized]
		private Dictionary<TransactionHandler, TransactionSubInfo> afterCommitSubscriptionsUnique;

		/// <summary>
		/// Holds the subscribers that will be called after the transaction has been committed.
		/// </summary>
		[NonSerialized]
		private List<TransactionSubInfo> afterCommitSubscriptionsList;

		/// <summary>
		/// Ensures we are not locking around establishing a connection to the same database.
		/// </summary>
		[NonSerialized]
		private SemaphoreSlim databaseConnectionsLock;

		/// <summary>
		/// Flagged to annotate that the database transaction was closed with a rollback or commit.
		/// If it is not closed with a commit or rollback then at end of session the transaction would be rolled back.
		/// </summary>
		[NonSerialized]
		private bool databaseTransactionClosedWithRollbackOrCommit;

		/// <summary>
		/// Annotates whether the session is transaction enabled.
		/// </summary>
		[NonSerialized]
		private bool transacted;

		/// <summary>
		/// Annotates whether the transaction has been committed.
		/// </summary>
		[NonSerialized]
		private bool committed;

		/// <summary>
		/// Causes SET CONTEXT_INFO to be called on connections.
		/// </summary>
		[NonSerialized]
		private bool appendUserInfo = true;

		#endregion


		#region Serialization support

		/// <summary>
		/// Deserialization only checks the transfer kind; every other field is non-serialized, so a
		/// deserialized instance has no connections, no transaction and no disposable state, and
		/// ThreadContext treats it as absent.
		/// </summary>
		public SessionContext(SerializationInfo info, StreamingContext context)
		{
			// Must be able to transfer by remoting if being cloned, or logically passed over a process
			// boundary.
			if (!IsAcceptableContextTransfer(context.State))
			{
				// A context that arrives by any route other than Clone is flagged here, so
				// ThreadContext returns null for it rather than a half-built session.
				this.disallowedRemotingTransfer = true;
			}
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must be able to transfer by remoting if being cloned, or logically passed over a process
			// boundary.
			if (!IsAcceptableContextTransfer(context.State))
			{
				// For any transfer other than Clone the payload is written as a plain object, so a
				// context never reaches another process as a SessionContext.
				info.SetType(typeof(object));
			}
		}

		private static bool IsAcceptableContextTransfer(StreamingContextStates state)
		{
			// Only Clone is accepted; CrossAppDomain, Remoting, File and the other states all
			// count as disallowed.
			return state == StreamingContextStates.Clone;
		}
		#endregion

		/// <summary>
		/// Gets or sets the default maximum lifetime for remote contexts.
		/// </summary>
		public static int DefaultMaximumLifetimeForRemoteContexts { get; set; } = 20;

		/// <summary>
		/// Beings a Garbage Collector thread that collects and disposed expired sessions
		/// with Maximum Lifetime defined.
		/// </summary>
		private static void EnsureCollectorThread()
		{
			// Double-checked start: the unlocked test skips the lock on the common path, and the
			// locked test stops two callers from each starting a collector thread.
			if (collectorThread == null)
			{
				lock (typeof(SessionContext))
				{
					if (collectorThread == null)
					{
						collectorThread = new Thread(CollectThread);
						collectorThread.Name = "SessionContext Maximum lifetime garbage collector";
						// Background thread, so the collector never keeps the process alive on
						// shutdown.
						collectorThread.IsBackground = true;
						collectorThread.Start();
					}
				}
			}
		}

		/// <summary>
		/// Thread entry point.
		/// </summary>
		private static void CollectThread()
		{
			while (true)
			{
				// Sleeps first, so a session is looked at no earlier than about 2 seconds after
				// the collector starts.
				Thread.Sleep(SessionContext.CollectInterval * 1000);
				try
				{
					GarbageCollect();
				}
				catch (ThreadAbortException)
				{
					// A thread abort ends the loop; any other failure is reported and the loop
					// keeps running, so one bad session cannot stop collection.
					break;
				}
				catch (Exception ex)
				{
					ExceptionReporting.ReportOneWay(ex, FaultPriority.ImpactsScopeOfWork);
				}
			}
		}

		/// <summary>
		/// Collects expired sessions if the time (in seconds) between collects has expired.
		/// </summary>
		private static void GarbageCollect()
		{
			// Whole seconds are compared with a strict greater-than, so with CollectInterval 2 a
			// pass needs at least 3 elapsed seconds. With a 2 second sleep, about every other
			// wake-up does the work.
			if (GetCollectionTime() > SessionContext.CollectInterval)
			{
				lastCollection = DateTime.UtcNow.Ticks;

				// This count is read outside the lock; a session added just after the read is
				// picked up on a later pass.
				if (activeSessionsWithMaximumLifetimeLimit.Count > 0)
				{
					lock (typeof(SessionContext))
					{
						for (int i = 0; i < activeSessionsWithMaximumLifetimeLimit.Count; i++)
						{
							SessionContext s = activeSessionsWithMaximumLifetimeLimit[i];
							if (s.IsExpired())
							{
								// Removing at i and stepping i back keeps the loop from skipping
								// the entry that shifts into slot i.
								activeSessionsWithMaximumLifetimeLimit.RemoveAt(i);
								i--;

								// Disposal happens in the thread pool so command like thread abort or io don't block the 
								// collection thread.
								ThreadPool.QueueUserWorkItem(AsyncDispose, s);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Disposes a session.
		/// </summary>
		private static void AsyncDispose(object state)
		{
			try
			{
				SessionContext session = (SessionContext)state;
				// Passing true marks the dispose as done by the collector, which DisposeCore
				// records and passes on to BeginDispose.
				session.DisposeCore(true);
			}
			catch (ThreadAbortException)
			{
				// Thread aborts are rethrown; every other failure is only reported, so nothing is
				// thrown from this thread-pool callback.
				throw;
			}
			catch (Exception exception)
			{
				try
				{
					// Unsure how this might fail.
					ExceptionReporting.ReportOneWay(exception, FaultPriority.Normal);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Checks if a collection is applicable.
		/// </summary>
		private static long GetCollectionTime()
		{
			// Math.Abs keeps the elapsed value positive if the clock moves backwards.
			// lastCollection starts at 0, so the first check always passes.
			return (Math.Abs(DateTime.UtcNow.Ticks - lastCollection) / TimeSpan.TicksPerSecond);
		}

		/// <summary>
		/// Gets how many sessions are active.
		/// </summary>
		public static int GetActiveSessionsWithMaximumLifetimeLimit()
		{
			// Count is read without the lock, so the value can be slightly stale while sessions
			// are being added or removed.
			return SessionContext.activeSessionsWithMaximumLifetimeLimit.Count;
		}

		/// <summary>
		/// Gets either the thread session or the one specified.
		/// </summary>
		public static SessionContext GetCurrent(SessionContext sessionContextOverride, bool throwIfNull = false)
		{
			// An explicit session always wins over the one stored on the call context.
			if (sessionContextOverride == null)
			{
				SessionContext currentthreadContext = ThreadContext;
				if (currentthreadContext == null && throwIfNull)
					throw new InvalidOperationException("A SessionContext must be defined on the current thread or provided as an override with a session argument.");

				return currentthreadContext;
			}
			else
			{
				return sessionContextOverride;
			}
		}

		/// <summary>
		/// Gets or sets the SessionContext that has been associated with the current chain of threads.
		/// </summary>
		public static SessionContext ThreadContext
		{
			get
			{
				// We ensure that the retrieved variable is not remoted accross boundaries.
				SessionContext context = CallContext.LogicalGetData(SessionContext.LogicalCallContextDataName) as SessionContext;
				// A context flagged by the deserialization constructor is treated as missing
				// rather than returned.
				if (context == null || context.disallowedRemotingTransfer)
					return null;

				// Can return a disposed context if a close thread context context has been performed.
				if (context.disposable.IsDisposing)
				{
					// A disposing or disposed context found on the call context is cleared here,
					// so later reads skip this check.
					ThreadContext = null;
					return null;
				}
				else
					return context;
			}

			// Set is internal; outside callers change the stored context only through the Begin,
			// SuppressFlow and RestoreFlow paths.
			internal set
			{
				// We ensures that the value is stored in the Logical Call Contexts so it is not remoted across boundaries.
				CallContext.LogicalSetData(SessionContext.LogicalCallContextDataName, value);
			}
		}

		/// <summary>
		/// Begins a transactional context for this thread context and associats the new
		/// context with the current chain of threads.
		/// </summary>
		/// <param name="transacted">True if transactions are enabled for this context.</param>
		/// <returns>The new context that was started.</returns>
		public static SessionContext BeginOnCurrentThread(bool transacted, int? changeActionId)
		{
			// The current thread context is read before it is replaced and kept as the outer
			// context, so disposing the new context can restore it.
			SessionContext context = new SessionContext(transacted, true, SessionContext.ThreadContext, changeActionId);
			SessionContext.ThreadContext = context;
			return context;
		}

		/// <summary>
		/// Begins a transactional context for this thread context and associats the new
		/// context with the current chain of threads.
		/// </summary>
		/// <param name="isolationLevel">The transaction isolation level to use with this context. </param>
		/// <returns>The new context that was started.</returns>
		public static SessionContext BeginOnCurrentThread(IsolationLevel isolationLevel, int? changeActionId)
		{
			SessionContext context = new SessionContext(isolationLevel, true, SessionContext.ThreadContext, changeActionId);
			SessionContext.ThreadContext = context;
			return context;
		}

		/// <summary>
		/// Begins a non-thread session that is specific to code and not a thread.  This version does not
		/// begin a transaction.
		/// </summary>
		/// <returns>The SessionContext that was started.</returns>
		public static SessionContext Begin(bool transacted, int? changeActionId)
		{
			// Non-thread sessions have no outer context and are never stored on the call context,
			// so the caller must dispose them.
			return new SessionContext(transacted, false, null, changeActionId);
		}

		/// <summary>
		/// Begins a non-thread session that is specific to code and not a thread.
		/// </summary>
		/// <param name="isolationLevel">The transaction isolation level to use with this context. </param>
		/// <returns>The SessionContext that was started.</returns>
		public static SessionContext Begin(IsolationLevel isolationLevel, int? changeActionId)
		{
			return new SessionContext(isolationLevel, false, null, changeActionId);
		}

		/// <summary>
		/// Begins a transactional context for this thread context and associats the new
		/// context with the current chain of threads.
		/// </summary>
		/// <param name="transacted">True if transactions are enabled for this context.</param>
		/// <returns>The new context that was started.</returns>
		public static SessionContext BeginOnCurrentThread(bool transacted)
		{
			SessionContext context = new SessionContext(transacted, true, SessionContext.ThreadContext, null);
			SessionContext.ThreadContext = context;
			return context;
		}

		/// <summary>
		/// Begins a transactional context for this thread context and associats the new
		/// context with the current chain of threads.
		/// </summary>
		/// <param name="isolationLevel">The transaction isolation level to use with this context. </param>
		/// <returns>The new context that was started.</returns>
		public static SessionContext BeginOnCurrentThread(IsolationLevel isolationLevel)
		{
			SessionContext context = new SessionContext(isolationLevel, true, SessionContext.ThreadContext, null);
			SessionContext.ThreadContext = context;
			return context;
		}

		/// <summary>
		/// Begins a non-thread session that is specific to code and not a thread.  This version does not
		/// begin a transaction.
		/// </summary>
		/// <returns>The SessionContext that was started.</returns>
		public static SessionContext Begin(bool transacted)
		{
			return new SessionContext(transacted, false, null, null);
		}

		/// <summary>
		/// Begins a non-thread session that is specific to code and not a thread.
		/// </summary>
		/// <param name="isolationLevel">The transaction isolation level to use with this context. </param>
		/// <returns>The SessionContext that was started.</returns>
		public static SessionContext Begin(IsolationLevel isolationLevel)
		{
			return new SessionContext(isolationLevel, false, null, null);
		}

		/// <summary>
		/// Begins a non-thread session that is specific to code and not a thread.
		/// </summary>
		/// <param name="changeActionId">The DAL action id for subsequent audit calls.</param>
		/// <returns>The SessionContext that was started.</returns>
		public static SessionContext BeginTransacted(int? changeActionId = null)
		{
			return new SessionContext(true, false, null, changeActionId);
		}

		/// <summary>
		/// Begins a non-thread session used for READ ONLY operations. No transaction will be opened
		/// by default.
		/// </summary>
		/// <returns>The SessionContext that was started.</returns>
		public static SessionContext BeginRead()
		{
			// maximumLifetimeSeconds is 0, so read sessions are never tracked by the collector.
			// AppendUserInfo is turned off, so new connections are opened without the user info.
			return new SessionContext(false, null, 0, false, null, null)
			{
				AppendUserInfo = false
			};
		}

		/// <summary>
		/// Begins a non-thread session used for READ ONLY operations. No transaction will be opened
		/// by default.
		/// </summary>
		/// <param name="changeActionId">The DAL action id for subsequent audit calls.</param>
		/// <returns>The SessionContext that was started.</returns>
		public static SessionContext BeginReadOnCurrentThread(int? changeActionId = null)
		{
			SessionContext context = new SessionContext(false, null, 0, true, SessionContext.ThreadContext, changeActionId)
			{
				AppendUserInfo = false
			};

			SessionContext.ThreadContext = context;
			return context;
		}

		/// <summary>
		/// Ensures a session is defined for the given session override or the current thread.
		/// </summary>
		/// <param name="session">The session that may be null or defined.</param>
		/// <returns>The session that was defined.</returns>
		public static SessionContext Require(SessionContext session)
		{
			// Same lookup order as GetCurrent with throwIfNull set: an explicit session first,
			// then the thread context.
			if (session != null)
				return session;

			session = ThreadContext;
			if (session != null)
				return session;

			throw new InvalidOperationException("SessionContext required");
		}

		/// <summary>
		/// Initializes a new SessionContext instance.
		/// </summary>
		/// <param name="transacted">True if a transaction is automatically created, false for no transaction.</param>
		/// <param name="isThreadContext">Indicates whether this is the current thread's SessionContext or a custom context.</param>
		/// <param name="outerThreadContext">The thread context that is replaced by this thread context, or null</param>
		/// <param name="changeActionId">The DAL action id for subsequent audit calls.</param>
		internal SessionContext(bool transacted, bool isThreadContext, SessionContext outerThreadContext, int? changeActionId)
			: this(transacted, null, 0, isThreadContext, outerThreadContext, changeActionId)
		{
		}

		/// <summary>
		/// Initializes a new SessionContext instance.
		/// </summary>
		/// <param name="isolationLevel">The transaction isolation level to use with this context. </param>
		/// <param name="isThreadContext">Indicates whether this is the current thread's SessionContext or a custom context.</param>
		/// <param name="outerThreadContext">The thread context that is replaced by this thread context, or null</param>
		/// <param name="changeActionId">The DAL action id for subsequent audit calls.</param>
		internal SessionContext(IsolationLevel isolationLevel, bool isThreadContext, SessionContext outerThreadContext, int? changeActionId)
			: this(true, isolationLevel, 0, isThreadContext, outerThreadContext, changeActionId)
		{
		}

		/// <summary>
		/// Initializes a new SessionContext instance.
		/// </summary>
		/// <param name="transacted">True if a transaction is automatically created, false for no transaction.</param>
		/// <param name="isolationLevel">The transaction level to apply or null if defaults should be used.</param>
		/// <param name="maximumLifetimeSeconds">The maximum lifetime defined for this session (in seconds), 0 means
		/// no maximum lifetime.</param>
		/// <param name="isThreadContext">Indicates whether this is the current thread's SessionContext or a custom context.</param>
		/// <param name="outerThreadContext">The thread context that is replaced by this thread context, or null</param>
		/// <param name="changeActionId">The DAL action id for subsequent audit calls.</param>
		internal SessionContext(bool transacted, IsolationLevel? isolationLevel = null, int maximumLifetimeSeconds = 0, bool isThreadContext = false, SessionContext outerThreadContext = null, int? changeActionId = null)
		{
			this.isThreadContext = isThreadContext;

			// outerThreadContext is kept only for thread contexts; for any other session the
			// passed value is dropped, so DisposeCore never restores it.
			if (this.isThreadContext)
				this.outerThreadContext = outerThreadContext;

			this.created = DateTime.UtcNow.Ticks;
			this.disposable = new DisposableObject(typeof(SessionContext), false);
			this.maximumLifetimeSeconds = maximumLifetimeSeconds;
			this.transacted = transacted;
			this.isolationLevel = isolationLevel;

			// The source id is read from AuditServices once, here; a later change to
			// AuditServices.ChangeSourceId does not reach this session.
			this.changeSetInfo = new AuditChangeSetInfo(AuditServices.ChangeSourceId, changeActionId);

			// Has maximum lifetime that requires garbage collection (to prevent run-away sessions).
			if (this.maximumLifetimeSeconds > 0)
			{
				// The collector thread is started only when a lifetime limit is set. Every public
				// Begin method passes 0, so only internal callers can set a limit.
				EnsureCollectorThread();

				lock (typeof(SessionContext))
				{
					// The shared list is always changed under the type lock, which the collector
					// also takes.
					activeSessionsWithMaximumLifetimeLimit.Add(this);
				}
			}
		}

		#region Accessing database

		/// <summary>
		/// Gets a connection from the session for the given connection string.
		/// </summary>
		/// <param name="nonTranslatedConnectionString">The connection string to be translated by the connection string service then used, or null to use the default connection as defined in the application settings.</param>
		/// <returns>A connection (blocking) that is associated with the session.</returns>
		public IDbConnection GetDatabaseConnection(string nonTranslatedConnectionString)
		{
			this.disposable.CheckDisposing();

			string translatedConnectionString = ConnectionFactory.GetConnectionString(nonTranslatedConnectionString);

			// Ensure there is one connection per unique connection string.
			IDbConnection conn;
			// A null translated string is stored under "default". The dictionary ignores case, so
			// strings that differ only in case share one connection.
			string cacheKey = translatedConnectionString ?? "default";
			if (!this.databaseConnections.TryGetValue(cacheKey, out conn))
			{
				// The connection is opened with the append-user-info flag and change set as they
				// are at this moment; changing AppendUserInfo later leaves open connections as
				// they are.
				conn = ConnectionFactory.Open(translatedConnectionString, this.appendUserInfo, this.changeSetInfo);
				this.databaseConnections.Add(cacheKey, conn);
			}

			return conn;
		}

		/// <summary>
		/// Gets a connection from the session for the given connection string.
		/// </summary>
		/// <param name="nonTranslatedConnectionString">The connection string to be translated by the connection string service then used, or null to use the default connection as defined in the application settings.</param>
		/// <returns>A connection (non-blocking) that is associated with the session.</returns>
		public async Task<IDbConnection> GetDatabaseConnectionAsync(CancellationToken cancellation, string nonTranslatedConnectionString)
		{
			this.disposable.CheckDisposing();
			string translatedConnectionString = ConnectionFactory.GetConnectionString(nonTranslatedConnectionString);

			// Ensure there is one connection per unique connection string.
			string cacheKey = translatedConnectionString ?? "default";

			// The fast-path lookup happens without the semaphore; the lookup is repeated under the
			// semaphore so two waiters cannot both open a connection for the same key.
			if (!this.databaseConnections.TryGetValue(cacheKey, out IDbConnection conn))
			{
				// SqlClient (at least) cannot support asynchronous operations being performed on the same object instance from different
				// tasks concurrently. So we have a slim lock to prevent a scenario where we might attempt to create two connections
				// at the same time.
				lock (this)
				{
					// Creating the semaphore under lock(this) makes sure every caller waits on the
					// same instance.
					if (this.databaseConnectionsLock == null)
						this.databaseConnectionsLock = new SemaphoreSlim(1);
				}

				// WaitAsync is not passed the cancellation token, so cancelling affects only the
				// open call, not the wait.
				await this.databaseConnectionsLock.WaitAsync();
				try
				{
					if (!this.databaseConnections.TryGetValue(cacheKey, out conn))
					{
						// ConfigureAwait(false) means the rest of this method may run on a pool
						// thread, outside the caller's synchronization context.
						conn = await ConnectionFactory.OpenAsync(cancellation, translatedConnectionString, this.appendUserInfo, this.changeSetInfo).ConfigureAwait(false);
						this.databaseConnections.Add(cacheKey, conn);
					}
				}
				finally
				{
					// Released in finally, so a failed or cancelled open does not block other
					// callers.
					this.databaseConnectionsLock.Release();
				}
			}

			return conn;
		}

		/// <summary>
		/// Gets the number of transaction that are open between all the connections in this session.
		/// </summary>
		/// <returns>The number of transactions open.</returns>
		public int GetTransactionCount()
		{
			this.disposable.CheckDisposing();
			int total = 0;

			foreach (IDbConnection connection in this.databaseConnections.Values)
			{
				// Each connection is queried together with the session's one transaction.
				// Connections must be SqlConnection, and a transaction must be a SqlTransaction,
				// or the casts throw.
				using (DbCommand cmd = new SqlCommand("select @@trancount", (SqlConnection)connection, (SqlTransaction)this.databaseTransaction))
				{
					cmd.CommandType = CommandType.Text;
					// A timeout of 0 means the query waits with no time limit.
					cmd.CommandTimeout = 0;
					total += (int)cmd.ExecuteScalar();
				}
			}

			return total;
		}

		/// <summary>
		/// Gets the transaction being used by the session.
		/// </summary>
		/// <param name="nonTranslatedConnectionString">The connection string to be translated by the connection string service then used, or null to use the default connection as defined in the application settings.</param>
		/// <returns></returns>
		public IDbTransaction GetDatabaseTransaction(string nonTranslatedConnectionString)
		{
			this.disposable.CheckDisposing();

			// Only one transaction per session: it lives on whichever connection asked first, and
			// later calls for other connection strings get back that same transaction.
			if (this.databaseTransaction == null)
			{
				// Unlike the overload that takes a connection, this one does not call
				// CheckTransacted.
				IDbConnection connection = this.GetDatabaseConnection(nonTranslatedConnectionString);
				this.databaseTransaction = ConnectionFactory.BeginTransaction(connection, nonTranslatedConnectionString, this.isolationLevel);
			}

			return this.databaseTransaction;
		}

		/// <summary>
		/// Gets the transaction being used by the session.
		/// </summary>
		/// <param name="connection">The connection that the transaction context should be live on.</param>
		/// <param name="nonTranslatedConnectionString">The connection string to be translated by the connection string service then used, or null to use the default connection as defined in the application settings.</param>
		/// <returns></returns>
		public IDbTransaction GetDatabaseTransaction(IDbConnection connection, string nonTranslatedConnectionString)
		{
			this.disposable.CheckDisposing();
			// The transacted check comes before the null check, so a non-transacted session throws
			// even if a transaction already exists.
			this.CheckTransacted();

			if (this.databaseTransaction == null)
			{
				this.databaseTransaction = ConnectionFactory.BeginTransaction(connection, nonTranslatedConnectionString, this.isolationLevel);
			}

			return this.databaseTransaction;
		}

		/// <summary>
		/// Helper to ensure transacted is required.
		/// </summary>
		private void CheckTransacted()
		{
			if (!this.transacted)
				throw new InvalidOperationException("The current SessionContext has not been configured for transaction support.");
		}
		#endregion

		#region Transaction management
		/// <summary>
		/// Commits the transaction.
		/// </summary>
		public virtual void Commit()
		{
			this.disposable.CheckDisposing();
			this.CheckTransacted();
			// Before-commit handlers run before the database commit, and an exception from one
			// skips the commit. The session is not disposed at that point.
			this.OnBeforeCommit();
			// A commit failure is captured instead of thrown, so Dispose still runs; the dispose
			// then rolls back because the closed flag stays false.
			Exception exc = this.CommitDatabaseTransactions();
			// Dispose comes before the rethrow and before the after-commit handlers, so those
			// handlers run with the session already disposed and unlinked from the thread.
			this.Dispose();

			if (exc != null)
			{
				throw exc;
			}

			// After-commit handlers run only when the commit succeeded.
			this.OnAfterCommit();
		}

		/// <summary>
		/// Roll backs the transaction.
		/// </summary>
		public virtual void Rollback()
		{
			this.disposable.CheckDisposing();
			this.CheckTransacted();
			// The closed flag is set before Rollback is called, so Dispose does not try a second
			// rollback even when this one fails.
			Exception exc = this.RollbackDatabaseTransactions();
			this.Dispose();

			if (exc != null)
			{
				throw exc;
			}
		}

		/// <summary>
		/// Notifies each subscriber of the before-commit transaction subscription type.
		/// </summary>
		private void OnBeforeCommit()
		{
			if (this.beforeCommitSubscriptionsUnique != null)
			{
				// Handlers are copied and the field cleared before any run, so a handler that
				// subscribes again is not run in this pass. Unique handlers run before listed
				// ones.
				var local = new LinkedList<TransactionSubInfo>(this.beforeCommitSubscriptionsUnique.Values);
				this.beforeCommitSubscriptionsUnique = null;
				foreach (var info in local)
				{
					// Unlike the after-commit path, the first throwing handler stops the rest and
					// goes up through Commit.
					info.Notify();
				}
			}

			if (this.beforeCommitSubscriptionsList != null)
			{
				var local = new LinkedList<TransactionSubInfo>(this.beforeCommitSubscriptionsList);
				this.beforeCommitSubscriptionsList = null;
				foreach (var info in local)
				{
					info.Notify();
				}
			}
		}

		/// <summary>
		/// Notifies each subscriber of the after-commit transaction subscription type.
		/// </summary>
		private void OnAfterCommit()
		{
			List<Exception> failures = null;

			if (this.afterCommitSubscriptionsUnique != null)
			{
				LinkedList<TransactionSubInfo> local = new LinkedList<TransactionSubInfo>(this.afterCommitSubscriptionsUnique.Values);
				this.afterCommitSubscriptionsUnique = null;
				foreach (TransactionSubInfo info in local)
				{
					// Every after-commit handler runs even when earlier ones fail; all failures
					// are thrown together in one AggregateException at the end.
					try
					{
						info.Notify();
					}
					catch (Exception exc)
					{
						if (failures == null)
							failures = new List<Exception>();

						failures.Add(exc);
					}
				}
			}

			if (this.afterCommitSubscriptionsList != null)
			{
				var local = new LinkedList<TransactionSubInfo>(this.afterCommitSubscriptionsList);
				this.afterCommitSubscriptionsList = null;
				foreach (TransactionSubInfo info in local)
				{
					try
					{
						info.Notify();
					}
					catch (Exception exc)
					{
						if (failures == null)
							failures = new List<Exception>();

						failures.Add(exc);
					}
				}
			}

			if (failures != null)
				throw new AggregateException(failures);
		}

		/// <summary>
		/// Committes the database transaction, does nothing if a transaction does not exist - because no actions have been taken.
		/// </summary>
		/// <returns>An exception or null - does not thow the exception.</returns>
		private Exception CommitDatabaseTransactions()
		{
			// With no transaction there is nothing to commit, and committed stays false, so
			// Committed reports only a real database commit.
			if (this.databaseTransaction == null)
			{
				this.databaseTransactionClosedWithRollbackOrCommit = true;
				return null;
			}
			else
			{
				try
				{
					this.databaseTransaction.Commit();
					this.databaseTransactionClosedWithRollbackOrCommit = true;
					// committed is set only after Commit returns, so a failed commit leaves
					// Committed false.
					this.committed = true;
					return null;
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception exception)
				{
					return exception;
				}
			}
		}

		/// <summary>
		/// Rolls back the database transaction, does nothing if a transaction does not exist - because no actions have been taken.
		/// </summary>
		/// <returns>An exception or null - does not thow the exception.</returns>
		private Exception RollbackDatabaseTransactions()
		{
			if (this.databaseTransaction == null)
			{
				this.databaseTransactionClosedWithRollbackOrCommit = true;
				return null;
			}
			else
			{
				try
				{
					this.databaseTransactionClosedWithRollbackOrCommit = true;
					this.databaseTransaction.Rollback();
					return null;
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (InvalidOperationException)
				{
					// No active transaction - so issue a dispose which should release the locks anyway.
					try
					{
						this.databaseTransaction.Dispose();
						return null;
					}
					catch (ThreadAbortException)
					{
						throw;
					}
					catch (Exception e)
					{
						// A dispose failure after InvalidOperationException is thrown, not
						// returned, so Rollback skips its Dispose call and the session is not
						// disposed.
						throw new InvalidOperationException("Rollback failed - transaction has already rolled back or connection has been lost. The attempt to dispose the transaction caused another exception (see inner exception)", e);
					}
				}
				catch (SqlException ex)
				{
					// SqlClient number -2 is a client-side timeout. Here it is counted as success,
					// while any other SqlException is thrown rather than returned.
					if (ex.Number == -2)
					{
						// Network operation timeout because the connection has been lost.
						// This is okay because the server should rollback the transaction anyway.
						return null;
					}
					else
						throw;
				}
				catch (Exception exception)
				{
					return exception;
				}
			}
		}
		#endregion

		#region IDisposable implementation

		/// <summary>
		/// Disposes.  Rolls and disposes of transactions.  Closes and disposes connections.
		/// </summary>
		public void Dispose()
		{
			DisposeCore(false);
		}

		/// <summary>
		/// Disposes the session context and the underlying transaction and database connections.
		/// </summary>
		/// <param name="disposedByGarbageCollector">Indicates whether this is often performed
		/// by the garbage collector due to max lifetime assertion.</param>
		private void DisposeCore(bool disposedByGarbageCollector)
		{
			// BeginDispose decides whether this call does the work, so a later dispose, whether
			// from a caller or the collector, does nothing.
			if (this.disposable.BeginDispose(disposedByGarbageCollector))
			{
				// Disposal
				this.disposedByGarbageCollector = disposedByGarbageCollector;
				Exception exception = null;

				try
				{
					// If we were left with an open transaction because something wasn't committed or rolled back
					// ensure it is rolled back.
					if (this.databaseTransaction != null)
					{
						try
						{
							// An uncommitted transaction is rolled back, so leaving a session
							// without Commit or Rollback discards its work.
							if (!this.databaseTransactionClosedWithRollbackOrCommit)
							{
								this.databaseTransaction.Rollback();
							}
						}
						catch (ThreadAbortException)
						{
							// We won't report 'thread abort' exceptions because often the web
							// server causes them when a client request is closed or a page request is timed out.
						}
						catch (InvalidOperationException exception2)
						{
							ExceptionReporting.ReportOneWay(new ApplicationException("Could not rollback database transaction.", exception2));
						}
						catch (SqlException ex)
						{
							// A lost connection (-2) is neither reported nor rethrown. Other
							// SqlExceptions and unexpected exceptions are thrown after cleanup,
							// but InvalidOperationException is only reported.
							if (ex.Number != -2)
							{
								exception = ex;
								ExceptionReporting.ReportOneWay(new ApplicationException("Could not rollback database transaction.", ex));
							}
							else
							{
								// Network operation timeout because the connection has been lost.
								// This is okay because the server should rollback the transaction anyway.
							}
						}
						catch (Exception exception3)
						{
							exception = exception3;
							ExceptionReporting.ReportOneWay(new ApplicationException("Could not rollback database transaction.", exception3));
						}

						// Dispose of the transaction.
						try
						{
							// The transaction is disposed even when the rollback failed.
							this.databaseTransaction.Dispose();
						}
						catch (ThreadAbortException)
						{
							// We won't report 'thread abort' exceptions because often the web
							// server causes them when a client request is closed or a page request is timed out.
						}
						catch (Exception exception2)
						{
							ExceptionReporting.ReportOneWay(new ApplicationException("Could not dispose database transaction.", exception2));
						}
					}

					// Ensure transaction is nulled out to prevent a second attempt to dispose it.
					this.databaseTransaction = null;

					foreach (IDbConnection connection in this.databaseConnections.Values)
					{
						try
						{
							// Every connection is disposed even if one fails; only a thread abort
							// stops the loop.
							connection.Dispose();
						}
						catch (ThreadAbortException)
						{
							throw;
						}
						catch (Exception exception3)
						{
							ExceptionReporting.ReportOneWay(new ApplicationException("Could not dispose database connection.", exception3));
						}
					}
				}
				finally
				{
					// Ensure that dispose has been flagged even if a dispose connection doesn't work
					// otherwise session could remain in use.
					this.databaseConnections = null;
					// EndDispose runs in finally, so the session counts as disposed even if the
					// cleanup above threw.
					this.disposable.EndDispose();

					// Un-link from the thread context to prevent access.
					if (this.isThreadContext)
					{
						// The outer context is restored only if it is still live; otherwise the
						// call context is cleared, so no disposed session is exposed.
						if (this.outerThreadContext == null || this.outerThreadContext.disposable.IsDisposing)
						{
							// Throw away and disposed.
							SessionContext.ThreadContext = null;
						}
						else
						{
							// Reset to the original that was there.
							ThreadContext = this.outerThreadContext;
						}
					}

					// If we were maximum lifetime limited ensure we don't linger around.
					lock (typeof(SessionContext))
					{
						// Removed for every session, even ones without a lifetime limit; Remove on
						// a missing item does nothing.
						activeSessionsWithMaximumLifetimeLimit.Remove(this);
					}

					// Raise a disposal event to give the outer world a chance to cleanup
					// without relying on us getting disposed.
					EventHandler events = Disposed;
					if (events != null)
					{
						List<Exception> failures = null;
						foreach (EventHandler handler in events.GetInvocationList())
						{
							try
							{
								// Handlers get null as the event args.
								handler(this, null);
							}
							catch (Exception exc)
							{
								if (failures == null)
									failures = new List<Exception>();

								failures.Add(exc);
							}
						}

						// If we have more than one handler offers an opportunity
						// for all handlers to execute.
						if (failures != null)
						{
							// A rollback failure goes first in the aggregate, so it is not lost
							// behind handler failures.
							if (exception != null)
								failures.Insert(0, exception);

							exception = new AggregateException(failures);
						}
					}
				}

				if (exception != null)
					throw exception;
			}
		}

		/// <summary>
		/// Raised when dispose is called.
		/// </summary>
		public event EventHandler Disposed;
		#endregion

		#region Subscriber support

		public void Subscribe(TransactionSubscription type, Action handler, object state = null, bool onePerHandler = false)
		{
			// The adapter ignores the subscription type, session and state, and a new delegate is
			// made on each call. With onePerHandler it therefore never matches an earlier entry.
			this.Subscribe(type, (sub, session, s) => handler(), state, onePerHandler);
		}

		/// <summary>
		/// Subscribes to be called when the transaction context has ended.
		/// </summary>
		/// <param name="type">The transaction event to subscriber to.</param>
		/// <param name="handler">The handler to be called.</param>
		/// <param name="state">The state to submit to the handler.</param>
		/// <param name="onePerHandler">Signfies whether to limit to one instance of the given handler.</param>
		public void Subscribe(TransactionSubscription type, TransactionHandler handler, object state, bool onePerHandler)
		{
			if (handler == null)
			{
				throw new ArgumentNullException("handler");
			}

			if (type == TransactionSubscription.BeforeCommit)
			{
				// Before-commit subscription.
				lock (this)
				{
					if (onePerHandler)
					{
						if (this.beforeCommitSubscriptionsUnique == null)
							this.beforeCommitSubscriptionsUnique = new Dictionary<TransactionHandler, TransactionSubInfo>();

						// The handler is the key, so subscribing it again replaces the earlier
						// state instead of adding a second call.
						this.beforeCommitSubscriptionsUnique[handler] = new TransactionSubInfo(type, this, handler, state);
					}
					else
					{
						if (this.beforeCommitSubscriptionsList == null)
							this.beforeCommitSubscriptionsList = new List<TransactionSubInfo>();

						this.beforeCommitSubscriptionsList.Add(new TransactionSubInfo(type, this, handler, state));
					}
				}
			}
			else if (type == TransactionSubscription.AfterCommit)
			{
				// After-commit subscription.
				lock (this)
				{
					if (onePerHandler)
					{
						if (this.afterCommitSubscriptionsUnique == null)
							this.afterCommitSubscriptionsUnique = new Dictionary<TransactionHandler, TransactionSubInfo>();

						this.afterCommitSubscriptionsUnique[handler] = new TransactionSubInfo(type, this, handler, state);
					}
					else
					{
						if (this.afterCommitSubscriptionsList == null)
							this.afterCommitSubscriptionsList = new List<TransactionSubInfo>();

						this.afterCommitSubscriptionsList.Add(new TransactionSubInfo(type, this, handler, state));
					}
				}
			}
			else
				throw new NotSupportedException(type + " is not supported.");
		}
		#endregion

		internal bool IsExpired()
		{
			// Uses a strict greater-than on whole seconds: with a 20 second limit a session
			// expires at 21 elapsed seconds.
			return this.CurrentLifetimeInSeconds > this.maximumLifetimeSeconds;
		}

		/// <summary>
		/// Gets or sets the command timeout applied to all connections attached to this session context.
		/// </summary>
		public int CommandTimeout
		{
			get
			{
				return this.commandTimeout;
			}

			set
			{
				this.disposable.CheckDisposing();
				// The value is only stored; the shown code never applies it to commands or
				// connections.
				this.commandTimeout = value;
			}
		}

		/// <summary>
		/// Gets or sets the transaction isolation level.
		/// </summary>
		public IsolationLevel? TransactionIsolationLevel
		{
			get
			{
				return this.isolationLevel;
			}

			set
			{
				this.disposable.CheckDisposing();
				this.CheckTransacted();

				// The isolation level is read only when the transaction starts, so changing it
				// afterwards has no effect and is refused.
				if (this.databaseTransaction != null)
					throw new InvalidOperationException("Cannot change IsolationLevel when a transaction has been started.");

				this.isolationLevel = value;
			}
		}

		/// <summary>
		/// Gets if the session is defined with a maximum lifetime.
		/// </summary>
		public int MaximumLifetimeInSeconds
		{
			get
			{
				return this.maximumLifetimeSeconds;
			}
		}

		/// <summary>
		/// Gets how long the session context has lived.
		/// </summary>
		public long CurrentLifetimeInSeconds
		{
			get
			{
				return (Math.Abs(DateTime.UtcNow.Ticks - this.created) / TimeSpan.TicksPerSecond);
			}
		}

		/// <summary>
		/// Annotates whether the session is transaction enabled.
		/// </summary>
		public bool Transacted
		{
			get
			{
				return this.transacted;
			}

			// No disposing or transaction check here, unlike TransactionIsolationLevel.
			set
			{
				this.transacted = value;
			}
		}

		/// <summary>
		/// Causes SET CONTEXT_INFO to be called on connections. This is the behavior by default.
		/// </summary>
		public bool AppendUserInfo
		{
			get
			{
				return this.appendUserInfo;
			}

			set
			{
				this.appendUserInfo = value;
			}
		}

		/// <summary>
		/// Defines wether this transaction context has been committed.
		/// </summary>
		public bool Committed
		{
			get
			{
				return this.committed;
			}
		}

		/// <summary>
		/// Tells whether data is attached to this session.
		/// </summary>
		public bool HasData
		{
			get
			{
				return this.data != null;
			}
		}

		/// <summary>
		/// Annotated data associated with the session. Do not overuse this feature and avoid if possible. This feature
		/// is designed to provide rights support for developers assisting developers. The Session Data in local context
		/// could be used to hold the user identifier and role list, but that is just one use-case.
		/// Protected data is protected against copying, so use it for data and objects that are local to the domain/appdomain.
		/// Protected data will never cross a boundary and is not allowed during serialization.
		/// </summary>
		[NonSerialized]
		private SessionContextData data;
		public SessionContextData Data
		{
			get
			{
				// Created lazily and without a lock; two threads reading it for the first time at
				// once may each get a different instance.
				if (this.data == null)
				{
					this.data = new SessionContextData();
				}
				return this.data;
			}
		}

		/// <summary>
		/// Suppresses the current session context on the thread in order to prevent contexts proliferating up through calling
		/// methods. Always follow this call with a call to RestoreFlow to restore the current context back to the current thread.
		/// </summary>
		/// <returns>The current state.</returns>
		public static SessionContextState SuppressFlow()
		{
			SessionContext context = ThreadContext;
			// Returns the state to restore. Until RestoreFlow is called, this logical call context
			// sees no session.
			ThreadContext = null;
			return new SessionContextState(context);
		}

		/// <summary>
		/// Tells whether the database transaction was opened.
		/// </summary>
		public bool TransactionOpened
		{
			get
			{
				return this.databaseTransaction != null;
			}
		}

		#region Nested types

		/// <summary>
		/// Provides detail information about a transaction subscription.
		/// </summary>
		private class TransactionSubInfo
		{
			private TransactionSubscription type;
			private SessionContext sessionContext;
			private TransactionHandler handler;
			private object state;

			/// <summary>
			/// Initializes a new TransactionSubInfo instance.
			/// </summary>
			internal TransactionSubInfo(TransactionSubscription type, SessionContext sessionContext, TransactionHandler handler, object state)
			{
				this.type = type;
				this.sessionContext = sessionContext;
				this.handler = handler;
				this.state = state;
			}

			/// <summary>
			/// Notifies the subscriber.
			/// </summary>
			internal void Notify()
			{
				// The handler gets the subscription type, the owning session and the state
				// captured at Subscribe time.
				this.handler(this.type, this.sessionContext, this.state);
			}
		}
		#endregion
	}

	/// <summary>
	/// Provides a store that any component can apply state to within a given session.
	/// </summary>
	public class SessionContextData
	{
		/// <summary>
		/// The session data backed by a dictionary.
		/// </summary>
		private Dictionary<string, object> data = new Dictionary<string, object>();

		/// <summary>
		/// Gets or sets the session data.
		/// </summary>
		public object this[string key]
		{
			get
			{
				object value;
				// A missing key returns null rather than throwing. A null key throws from
				// Dictionary.
				data.TryGetValue(key, out value);
				return value;
			}
			set
			{
				data[key] = value;
			}
		}
	}

	/// <summary>
	/// Encapsulates the state of a session context and supplies ability to restore it when needed,
	/// and ensure that suppression is not accidentally propagated to the next caller.
	/// </summary>
	public class SessionContextState
	{
		private SessionContext session;

		/// <summary>
		/// Initializes a new SessionContextState instance.
		/// </summary>
		internal SessionContextState(SessionContext session)
		{
			this.session = session;
		}

		/// <summary>
		/// Restores the session context state back to the thread.
		/// </summary>
		public void RestoreFlow()
		{
			SessionContext session = this.session;
			// Cleared before restoring, so calling RestoreFlow a second time sets the thread
			// context to null.
			this.session = null;
			SessionContext.ThreadContext = session;
		}

	}
}
