using System;
using System.Collections;

namespace Talranor.Security
{
    /// <summary>
    /// Thread-shared in-memory map from session identifiers to state, with sliding or fixed expiry
    /// and periodic sweeping.
    /// </summary>
    public class SessionStore
    {
        public const int KeyLength = 20;
        /// <summary>
        /// The two-argument constructor leaves this at 10; the other constructor overrides it.
        /// </summary>
        public readonly int minSecureIdentifierLength = 10; // OWASP recommends 8 bytes minimum, so we use 10.

        /// <summary>
        /// Synchronized wrapper makes single reads and writes thread-safe; sweeps and enumeration
        /// also lock on this instance.
        /// </summary>
        Hashtable stateTable = Hashtable.Synchronized(new Hashtable());
        int sessionExpirationSeconds;
        bool renewExpirationOnGet;
        DateTime lastCollectTime;

        public SessionStore(bool renewExpirationOnGet, int sessionExpirationSeconds, int minSecureIdentifierLength)
        {
            this.lastCollectTime = DateTime.UtcNow;
            this.renewExpirationOnGet = renewExpirationOnGet;
            this.sessionExpirationSeconds = sessionExpirationSeconds;
            this.minSecureIdentifierLength = minSecureIdentifierLength;
        }

        public SessionStore(bool renewExpirationOnGet, int sessionExpirationSeconds)
        {
            this.lastCollectTime = DateTime.UtcNow;
            this.renewExpirationOnGet = renewExpirationOnGet;
            this.sessionExpirationSeconds = sessionExpirationSeconds;
        }

        /// <summary>
        /// Store or update a state identified by the state parameter.
        /// </summary>
        /// <param name="secureSessionIdentifier">Unique session identifier, has to be an cryptographically random opaque value that are at least 8 bytes, 10 bytes is recommended.</param>
        /// <param name="state">The state associated with the state parameter.</param>
        public void Set(string secureSessionIdentifier, object state)
        {
            // Sweeping runs before validation, so even calls that throw can trigger a sweep.
            this.CollectGarbage();

            if (secureSessionIdentifier == null)
            {
                throw new ArgumentNullException(nameof(secureSessionIdentifier));
            }
            // The length check counts characters, not decoded bytes.
            if (secureSessionIdentifier.Length < this.minSecureIdentifierLength)
            {
                throw new InvalidOperationException($"The length of the inter-site session key is less than {this.minSecureIdentifierLength}.");
            }

            StateContainer stateContainer = new StateContainer(secureSessionIdentifier, state, this.renewExpirationOnGet, this.sessionExpirationSeconds);
            // Overwrites any existing entry and restarts its expiry.
            stateTable[secureSessionIdentifier] = stateContainer;
        }

        /// <summary>
        /// Get a state and expire it.
        /// </summary>
        /// <param name="secureSessionIdentifier">Unique session identifier, has to be an cryptographically random opaque value that are at least 8 bytes, 10 bytes is recommended.</param>
        public object Collect(string secureSessionIdentifier)
        {
            this.CollectGarbage();

            if (secureSessionIdentifier == null)
            {
                throw new ArgumentNullException(nameof(secureSessionIdentifier));
            }

            // A missing key gives null, the same as an expired or already collected state.
            StateContainer stateContainer = (StateContainer)stateTable[secureSessionIdentifier];

            if (stateContainer == null)
            {
                return null;
            }

            return stateContainer.Collect();
        }

        /// <summary>
        /// Get a state if it exists.
        /// </summary>
        /// <param name="secureSessionIdentifier">Unique session identifier, has to be an cryptographically random opaque value that are at least 8 bytes, 10 bytes is recommended.</param>
        public object Get(string secureSessionIdentifier)
        {
            this.CollectGarbage();

            if (secureSessionIdentifier == null)
            {
                // The reported parameter name is "key", unlike the other methods.
                throw new ArgumentNullException("key");
            }

            StateContainer stateContainer = (StateContainer)stateTable[secureSessionIdentifier];

            if (stateContainer == null)
            {
                return null;
            }

            // Reading may extend the expiry when renewExpirationOnGet is set.
            return stateContainer.Get();
        }

        /// <summary>
        /// Delete a stored state. The function is idempotent, so no need to check whether the parameter exists or not.
        /// </summary>
        /// <param name="secureSessionIdentifier">Unique session identifier, has to be an cryptographically random opaque value that are at least 8 bytes, 10 bytes is recommended.</param>
        public void Delete(string secureSessionIdentifier)
        {
            if (secureSessionIdentifier == null)
            {
                throw new ArgumentNullException(nameof(secureSessionIdentifier));
            }

            // Locks so the removal cannot interleave with a sweep or ToArray.
            lock (this)
            {
                stateTable.Remove(secureSessionIdentifier);
            }
        }

        /// <summary>
        /// Snapshot of live states without renewing expiry; collected entries show up as null.
        /// </summary>
        public object[] ToArray()
        {
            this.CollectGarbage();

            lock (this)
            {
                ArrayList list = new ArrayList(stateTable.Values);
                ArrayList keep = new ArrayList();

                for (int i = 0; i < list.Count; i++)
                {
                    var stateContainer = list[i] as StateContainer;

                    if (!stateContainer.IsSessionExpired)
                    {
                        keep.Add(stateContainer.VolatileGet());
                    }
                }

                return keep.ToArray();
            }
        }

        /// <summary>
        /// Whole seconds since the last sweep; Abs keeps a backwards clock change from making it
        /// negative.
        /// </summary>
        long CacheCollectionLifetime()
        {
            return Math.Abs(DateTime.UtcNow.Ticks - lastCollectTime.Ticks) / 10000000L;
        }

        void CollectGarbage()
        {
            // Sweeps at most every tenth of the lifetime, e.g. every 60 s for 600 s sessions;
            // under 10 s it sweeps on every call.
            if (this.CacheCollectionLifetime() > this.sessionExpirationSeconds / 10)
            {
                lock (this)
                {
                    // Checked again inside the lock so that concurrent callers sweep only once.
                    if (this.CacheCollectionLifetime() > this.sessionExpirationSeconds / 10)
                    {
                        // The values are copied first because removing from the Hashtable while
                        // enumerating it would throw.
                        ArrayList list = new ArrayList(stateTable.Values);

                        for (int i = 0; i < list.Count; i++)
                        {
                            StateContainer s = list[i] as StateContainer;

                            if (s.IsSessionExpired)
                            {
                                stateTable.Remove(s.SecureSessionIdentifier);
                            }
                        }

                        this.lastCollectTime = DateTime.UtcNow;
                    }
                }
            }
        }

        /// <summary>
        /// One stored state with its own timestamp and expiry policy.
        /// </summary>
        class StateContainer
        {
            string secureSessionIdentifier; // A random hex string that are at least 8 bytes when decoded. This is the Hashtable index and value is exposed so it should be random (make sure only cryptographically secure random values are used).
            bool renewExpirationOnGet; // If true, reading a state renews its expiration time
            long sessionExpirationSeconds; // Expiration time from when Set is called
            long timeStamp; // Time when Set was called or the expiration was last renewed
            object state;

            public StateContainer(string key, object state, bool renewExpirationOnGet, int sessionExpirationSeconds)
            {
                this.secureSessionIdentifier = key;
                this.state = state;
                this.renewExpirationOnGet = renewExpirationOnGet;
                this.sessionExpirationSeconds = sessionExpirationSeconds;
                this.timeStamp = DateTime.UtcNow.Ticks;
            }

            public object Get()
            {
                if (this.IsSessionExpired)
                {
                    return null;
                }

                if (this.renewExpirationOnGet)
                {
                    this.timeStamp = DateTime.UtcNow.Ticks;
                }

                return state;
            }

            internal object VolatileGet()
            {
                return this.state;
            }

            /// <summary>
            /// Same as Get, but it clears the state so it can be returned only once.
            /// </summary>
            public object Collect()
            {
                if (this.IsSessionExpired)
                {
                    return null;
                }

                if (this.renewExpirationOnGet)
                {
                    this.timeStamp = DateTime.UtcNow.Ticks;
                }

                object state = System.Threading.Interlocked.Exchange(ref this.state, null);

                return state;
            }

            public string SecureSessionIdentifier
            {
                get
                {
                    return this.secureSessionIdentifier;
                }
            }

            /// <summary>
            /// Expired when more whole seconds than the lifetime have passed, so 600 s sessions
            /// still live at 600.9 s.
            /// </summary>
            public bool IsSessionExpired
            {
                get
                {
                    long t = Math.Abs(DateTime.UtcNow.Ticks - this.timeStamp) / 10000000L;
                    return t > this.sessionExpirationSeconds;
                }
            }
        }
    }
}
