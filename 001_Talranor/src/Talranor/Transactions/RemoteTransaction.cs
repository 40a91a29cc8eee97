using Talranor.Sessions;
using System.Data;

namespace Talranor.Transactions
{
    /// <summary>
    /// Inherits the <see cref="Transaction"/> class. Provides an operational context for 
    /// simplified handling of database transactions originating from a remote calls context.
    /// </summary>
    /// <remarks>
    /// Use this transaction instead of <see cref="Transaction"/> when you are spawning
    /// remote transactions by latent calls from service locations. This makes sure we get a
    /// long enough maximum lifetime for the remote context (typically many seconds), as when we
    /// use the standard transaction which may want as small maximum lifetime as "a few miliseconds".
    /// </remarks>
    public class RemoteTransaction : Transaction
    {
        /// <summary>
        /// Enters a new transaction context which will be dispatched when calling the Dispose method.
        /// </summary>
        public RemoteTransaction() : base(SessionContext.DefaultMaximumLifetimeForRemoteContexts) { }

        /// <summary>
        /// Enters a new transaction context which will be dispatched when calling the Dispose method.
        /// </summary>
        /// <param name="isolationLevel">Defines the required level of database isolation.</param>
        public RemoteTransaction(IsolationLevel? isolationLevel) : base(isolationLevel, SessionContext.DefaultMaximumLifetimeForRemoteContexts) { }

        /// <summary>
        /// Enters a new transaction context which will be dispatched when calling the Dispose method.
        /// </summary>
        /// <param name="isolationLevel">Defines the required level of database isolation.</param>
        /// <param name="maximumLifetimeForRemoteContext">Specifies the maximum allowed lifetime of this transaction.</param>
        public RemoteTransaction(IsolationLevel? isolationLevel, int maximumLifetimeForRemoteContext) : base(isolationLevel, maximumLifetimeForRemoteContext) { }
    }
}
