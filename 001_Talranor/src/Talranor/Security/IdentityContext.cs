using System.Collections.Concurrent;
using System.ServiceModel;
using System.Threading.Tasks;
using Talranor.Security;
using Talranor.Services;
using Talranor.Services.Bindings;
using Miroto.Common.Security.Authorization;

namespace Talranor.Security {
    /// <summary>
    /// Base for the identity an operation runs as. It keeps per-context state, and its defaults
    /// throw NotSupportedException until a subclass supplies tickets or connections.
    /// </summary>
    public abstract class IdentityContext {

        /// <summary>
        /// Concurrent so that callers on different threads can read and write the same context's
        /// state without extra locking.
        /// </summary>
        ConcurrentDictionary<string, object> state = new ConcurrentDictionary<string, object>();

        protected IdentityContext() {
        }

        /// <summary>
        /// Only code inside this assembly can assign the actor, so it stays null until that code
        /// does.
        /// </summary>
        public Actor Actor { get; internal set; }

        /// <summary>
        /// Gets the authorization token for the actor represented by this identity context.
        /// </summary>
        /// <remarks>
        /// Each invocation of this method may make different asserions and options available to the authorization token and needs to parse all the options and retrieve all the assertions from all the authorities, since all these are encapsulated in the authorization token to avoid repeated processing.
        /// </remarks>
        /// <param name="authorizationException">If non-null, this exception is accessible from within the authorization provider to carry efficiently-encapsulated assertions about the captured situation. This exception should not be passed to the client; it should be caught and either its assertions obtained or converted to a <see cref="MethodFailureException"/> that has all its problem reports localized into serializable objects.</param>
        /// <exception cref="AccessDeniedException">May be thrown if the assertions do not give cause to give the actor the necessary authorization.</exception>
        /// <exception cref="MethodFailureException">May be thrown if the assertions can not be assessed.</exception>
        public abstract AuthorizationToken GetAuthorizationToken(AuthorizationTokenOptions options, AuthorizationException authorizationException);

        /// <summary>
        /// Accesses state associated with this actor; primarily used by authorization controllers.
        /// </summary>
        public object GetState(string key) {
            // A key that was never set gives null rather than throwing. A stored null looks the
            // same as a missing key.
            object value;
            state.TryGetValue(key, out value);
            return value;
        }

        public void SetState(string key, object value) {
            // Adds the key or overwrites its value, so setting an existing key replaces what was
            // there.
            state[key] = value;
        }

        /// <summary>
        /// Creates a ws federation client.
        /// </summary>
        protected internal virtual ChannelFactory<TContract> CreateChannelFactoryWsFederationHttp<TContract>(ServiceAddressInfo serviceAddressInfo, StandardServiceBindingOptions options) {
            // Throws unless a subclass that can build a WS-Federation channel overrides it.
            throw new System.NotSupportedException(GetType().Name + " does not support CreateChannelFactoryWsFederationHttp");
        }

        /// <summary>
        /// Configures the web api client to, for instance, authenticate using this actor's identity.
        /// </summary>
        protected internal virtual void ConfigureWebApiClient<TContract>(ServiceClient<TContract> client, ServiceAddressInfo address, StandardServiceBindingOptions options, ServicePortInfo port) {
        }

        /// <summary>
        /// Opens an unathenticated directory service connection.
        /// </summary>
        protected internal virtual ServiceClient<IDirectoryService> ConnectDirectoryService() {
            // Throws unless a subclass that can reach the directory service overrides it.
            throw new System.NotSupportedException(GetType().Name + " does not support ConnectDirectoryService");
        }

        /// <summary>
        /// Gets the authorization token for the actor represented by this identity context.
        /// </summary>
        /// <remarks>
        /// Each invocation of this method may make different asserions and options available to the authorization token and needs to parse all the options and retrieve all the assertions from all the authorities, since all these are encapsulated in the authorization token to avoid repeated processing.
        /// </remarks>
        /// <param name="authorizationException">If non-null, this exception is accessible from within the authorization provider to carry efficienntly-encapsulated assertions about the captured situation. This exception should not be passed to the client; it should be caught and either its assertions obtained or converted to a <see cref="MethodFailureException"/> that has all its problem reports localized into serializable objects.</param>
        /// <exception cref="AccessDeniedException">May be thrown if the assertions do not give cause to give the actor the necessary authorization.</exception>
        /// <exception cref="MethodFailureException">May be thrown if the assertions can not be assessed.</exception>
        public virtual Task<AuthorizationToken> GetAuthorizationTokenAsync(AuthorizationTokenOptions options, AuthorizationException authorizationException) {
#pragma warning disable 612
            // The synchronous call runs before a task exists, so its exceptions are thrown
            // directly from this method and do not come back through the task.
            return Task.FromResult(GetAuthorizationToken(options, authorizationException));
#pragma warning restore 612
        }

        /// <summary>
        /// Throws unless overridden. The async variant calls this one, so overriding only the async
        /// method still leaves this one throwing.
        /// </summary>
        public virtual LoginTicket GetLoginTicket() {
            throw new System.NotSupportedException(GetType().Name + " does not support GetLoginTicket");
        }

        public virtual Task<LoginTicket> GetLoginTicketAsync() {
            // Exceptions from GetLoginTicket are thrown directly from this method, not placed in
            // the returned task.
            return Task.FromResult(GetLoginTicket());
        }
    }
}
