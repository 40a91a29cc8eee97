/*
 * Keeps a stack of identity contexts for the current logical call flow and can swap the thread
 * principal while a scope is open. BeginOnCurrentThread links the new scope to the scope that was
 * active, optionally replaces the principal, then publishes the new scope in the logical call
 * context. Dispose or the finalizer restores the outer scope and the saved principal.
 * CurrentIdentityContext reads the active scope and falls back to the current user's login ticket
 * when no scope is active.
 */
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Threading.Tasks;
using Talranor.Threading;

namespace Talranor.Security {
    /// <summary>
    /// Creates disposable identity scopes while providing access to the current thread's unmanaged identity scope through static property <see cref="IdentityScope.Current"/> and identity context through static property <see cref="IdentityScope.CurrentIdentityContext"/>.
    /// </summary>
    [Serializable]
    public sealed class IdentityScope : IDisposable, ISerializable {
        /// <summary>
        /// The key under which the active scope is stored as logical call context data, which flows
        /// with the execution context into work started after it is set.
        /// </summary>
        private const string LogicalCallContextDataName = "Talranor.IdentityScope";

        readonly DisposableObject disposable;
        readonly IdentityScope outerIdentityScope;
        readonly IdentityContext identityContext;
        /// <summary>
        /// When true, DisposeCore puts revertPrincipal back, that being the user who was current
        /// before this scope replaced the principal.
        /// </summary>
        bool setThreadPrincipal;
        LoginTicket revertPrincipal;

        /// <summary>
        /// Resolution order: the active scope's context, else the current user's ticket context,
        /// else null when neither exists.
        /// </summary>
        public static IdentityContext CurrentIdentityContext {
            get {
                IdentityScope scope = IdentityScope.CurrentIdentityScope;
                if (scope == null) {
                    LoginTicket login = SecurityServices.CurrentUser;
                    if (login != null) {
                        return login.IdentityContext;
                    } else {
                        return null;
                    }
                } else {
                    return scope.identityContext;
                }
            }
        }

        static IdentityScope CurrentIdentityScope {
            get {
                // The "as" cast yields null both when nothing is stored and when a serialized copy
                // arrives as a plain object.
                IdentityScope scope = CallContext.LogicalGetData(LogicalCallContextDataName) as IdentityScope;
                if (scope == null) {
                    return null;
                } else if (scope.disposable.IsDisposing) {
                    CurrentIdentityScope = null;
                    return null;
                } else {
                    return scope;
                }
            }
            set {
                CallContext.LogicalSetData(LogicalCallContextDataName, value);
            }
        }

        /// <summary>
        /// The current scope is captured as the outer scope before the new one is published, which
        /// is what lets DisposeCore restore it later. A null context throws before any state
        /// changes.
        /// </summary>
        public static IdentityScope BeginOnCurrentThread(IdentityContext identityContext, bool setThreadPrincipal = false) {
            if (identityContext == null) {
                throw new ArgumentNullException("identityContext");
            }
            IdentityScope scope = new IdentityScope(identityContext, CurrentIdentityScope);
            if (setThreadPrincipal) {
                // The principal is swapped before the scope is published, and the previous user is
                // saved for restoring on dispose.
                scope.InitializeThreadPrincipal(identityContext);
            }
            IdentityScope.CurrentIdentityScope = scope;
            return scope;
        }

        IdentityScope(IdentityContext identityContext, IdentityScope outerIdentityScope) {
            // The false argument and the type are passed through to DisposableObject, which tracks
            // this scope's disposing state.
            this.disposable = new DisposableObject(typeof(IdentityScope), false);
            this.identityContext = identityContext;
            this.outerIdentityScope = outerIdentityScope;
        }

        void InitializeThreadPrincipal(IdentityContext identityContext) {
            this.setThreadPrincipal = true;
#pragma warning disable 612
            this.revertPrincipal = SecurityServices.CurrentUser;
            SecurityServices.SetPrincipal(identityContext.GetLoginTicket(), true, false);
#pragma warning restore 612
        }

        
        async Task InitializeThreadPrincipalAsync(IdentityContext identityContext) {
            this.setThreadPrincipal = true;
#pragma warning disable 612
            this.revertPrincipal = SecurityServices.CurrentUser;
            SecurityServices.SetPrincipal(await identityContext.GetLoginTicketAsync(), true, false);
#pragma warning restore 612
        }

        public void Dispose() {
            DisposeCore(false);
        }

        ~IdentityScope() {
            DisposeCore(true);
        }

        /// <summary>
        /// The body runs only when BeginDispose returns true. EndDispose is called before the call
        /// context is updated, so the getter already treats this scope as disposed.
        /// </summary>
        public void DisposeCore(bool disposedByGarbageCollector) {
            if (disposable.BeginDispose(disposedByGarbageCollector)) {
                disposable.EndDispose();

                // Falls back to null rather than an outer scope that is itself disposing. For
                // example, if the outer scope was disposed first, disposing the inner scope leaves
                // no active scope.
                if (outerIdentityScope == null || outerIdentityScope.disposable.IsDisposing) {
                    CurrentIdentityScope = null;
                } else {
                    CurrentIdentityScope = outerIdentityScope;
                }

                if (setThreadPrincipal) {
                    // Restores the user captured in InitializeThreadPrincipal, which may be null
                    // if no user was current.
                    SecurityServices.SetPrincipal(revertPrincipal, true, false);
                }
            }
        }

        /// <summary>
        /// Gets the identity context for this scope.
        /// </summary>
        public IdentityContext IdentityContext {
            get {
                return identityContext;
            }
        }

        /// <summary>
        /// SetType(typeof(object)) makes a deserialized copy a bare object, so a scope carried
        /// across a serialization boundary never becomes active on the receiving side.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            // marker class, no actual state
            info.SetType(typeof(object));
        }
    }
}
