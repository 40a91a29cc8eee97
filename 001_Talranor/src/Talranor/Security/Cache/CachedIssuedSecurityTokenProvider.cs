/*
 * Wraps an issued-token provider with a cache of tokens keyed by the inner provider's target URI.
 * Both the synchronous and asynchronous token requests first look in the cache and return a cached
 * token only if it passes a freshness check. On a miss, the inner provider is opened if it is
 * still new, a token is requested from it, and the new token is stored back in the cache. The
 * asynchronous pair passes either a completed CachedAsyncResult or the inner provider's own result
 * between Begin and End. Lifecycle methods, state and events forward to the inner provider.
 */
using System;
using System.Diagnostics;
using System.IdentityModel.Tokens;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Security;
using Talranor.Security.Certificates;
using System.ServiceModel;
using System.Threading;

namespace Talranor.Security.Cache
{
    public class CachedIssuedSecurityTokenProvider : System.IdentityModel.Selectors.SecurityTokenProvider
    {
        internal const bool CachedMode = true;

        /// <summary>
        /// Cache keyed by the target URI; entries are read before every issue and overwritten after
        /// each new token.
        /// </summary>
        private readonly SecurityTokenCache cache;
        /// <summary>
        /// Its TargetAddress supplies the cache key, so every cache read and write in this class
        /// uses the same URI for one instance.
        /// </summary>
        private readonly IssuedSecurityTokenProvider innerProvider; //used to issue tokens against a login service
        private readonly ClientApplicationCertificateCredentials clientCertificateCredentials;
        /// <summary>
        /// Sixty seconds, used both to open the inner provider and to issue synchronous tokens.
        /// </summary>
        private readonly TimeSpan tokenIssueTimeout = new TimeSpan(0, 0, 60);

        /// <summary>
        /// Initializes a new instance of the <see cref="CachedIssuedSecurityTokenProvider"/> class.
        /// </summary>
        /// <param name="cache">The cache used.</param>
        /// <param name="innerProvider">The inner provider.</param>
        /// <param name="clientCertificateCredentials">The client certificate credentials.</param>
        public CachedIssuedSecurityTokenProvider(SecurityTokenCache cache, IssuedSecurityTokenProvider innerProvider, ClientApplicationCertificateCredentials clientCertificateCredentials)
        {
            // innerProvider and cache are required, but clientCertificateCredentials is stored
            // without a check and is only read when building the error message.
            if (innerProvider == null)
                throw new ArgumentNullException("innerProvider");

            this.innerProvider = innerProvider;
            this.clientCertificateCredentials = clientCertificateCredentials;
            this.cache = cache ?? throw new ArgumentNullException(nameof(cache));
        }

        protected override SecurityToken GetTokenCore(TimeSpan timeout)
        {
            Uri targetAddress = innerProvider.TargetAddress.Uri;
            SecurityToken serviceToken = cache.GetToken(targetAddress);
            if (serviceToken != null && IsServiceTokenTimeValid(serviceToken))
            {
                Trace.TraceInformation($"Retrieved cached token for {targetAddress}");
                return serviceToken;
            }

            // The inner provider is opened only while still in the Created state, so a later call
            // on an already opened provider skips this step.
            if (innerProvider.State == CommunicationState.Created)
            {
                innerProvider.Open(tokenIssueTimeout);
            }

            try
            {
                // The timeout argument of this method is not used here; the fixed
                // tokenIssueTimeout applies instead.
                serviceToken = innerProvider.GetToken(tokenIssueTimeout);
            }
            catch (MessageSecurityException mse)
            {
                // The message records the issuer, the expected identity provider certificate
                // thumbprint, the client certificate thumbprint and the target. Null-conditional
                // access lets a missing certificate print as empty. The original exception is kept
                // as the inner exception, and the wrapped one is reported before it is thrown.
                var wrappedException = new MessageSecurityException(string.Format("Failed to retrieve token from Login Token service {0}, expecting idp certificate {1} using client certificate {2}. Token was requested for target: {3}", innerProvider.IssuerAddress, clientCertificateCredentials.ServiceCertificate?.DefaultCertificate?.Thumbprint, clientCertificateCredentials.ClientCertificate?.Certificate?.Thumbprint, innerProvider.TargetAddress.Uri), mse);
                ExceptionReporting.ReportOneWay(wrappedException);
                throw wrappedException;
            }

            // The token is cached only after a successful issue, so a failed request leaves any
            // older cache entry in place.
            cache.SetToken(targetAddress, serviceToken);

            Trace.TraceInformation($"Issued new token for {targetAddress}, expires at {serviceToken.ValidTo.ToString()}");

            return serviceToken;
        }

        protected override IAsyncResult BeginGetTokenCore(TimeSpan timeout, AsyncCallback callback, object state)
        {
            Uri targetAddress = innerProvider.TargetAddress.Uri;
            SecurityToken serviceToken = cache.GetToken(targetAddress);
            if (serviceToken != null && IsServiceTokenTimeValid(serviceToken))
            {
                // A cache hit completes at once. The callback runs inside the constructor, before
                // this method returns.
                return new CachedAsyncResult(serviceToken, callback, state);
            }

            if (innerProvider.State == CommunicationState.Created)
            {
                innerProvider.Open(tokenIssueTimeout);
            }

            // On a miss, the inner provider's own async result goes back to the caller, and
            // EndGetTokenCore later hands it to the inner provider.
            return innerProvider.BeginGetToken(timeout, callback, state);
        }

        protected override SecurityToken EndGetTokenCore(IAsyncResult result)
        {
            Uri targetAddress = innerProvider.TargetAddress.Uri;
            // The type test tells a cache hit apart from an inner-provider result. Only non-cached
            // results reach innerProvider.EndGetToken.
            var cachedTokenResult = result as CachedAsyncResult;
            if (cachedTokenResult != null)
            {
                Trace.TraceInformation($"Retrieved cached token for {targetAddress}");
                return cachedTokenResult.Token;
            }

            var serviceToken = innerProvider.EndGetToken(result);

            cache.SetToken(targetAddress, serviceToken);

            Trace.TraceInformation($"Issued new token for {targetAddress}, expires at {serviceToken.ValidTo.ToString()}");

            return serviceToken;
        }

        private bool IsServiceTokenTimeValid(SecurityToken serviceToken)
        {
            // With UTC times, take a token valid from 10:00 to 11:00. At 10:30 it passes, since
            // 10:45 is not after 11:00 and 10:30 is not after 10:45. At 10:50 the first check
            // fails, because 11:05 is past 11:00. A token valid for eight hours still fails the
            // second check from 10:46 on, so it is reissued after 45 minutes.
            const double minimumDurationToExpireMinutes = 15.0;
            const double refreshAfterMinutesIfNotExpiring = 45.0;

            var now = DateTime.UtcNow;

            // Make sure the token will live for at least a certain period
            // (we didn't know for sure if it'd still live there after the cache entry invalidated)
            return now.AddMinutes(minimumDurationToExpireMinutes) <= serviceToken.ValidTo.ToUniversalTime() && now <= serviceToken.ValidFrom.AddMinutes(refreshAfterMinutesIfNotExpiring);
        }

        /// <summary>
        /// The finalizer aborts the inner provider without waiting, and any exception it throws is
        /// kept off the finalizer thread.
        /// </summary>
        ~CachedIssuedSecurityTokenProvider()
        {
            try
            {
                innerProvider.Abort();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// From here on, each member forwards directly to the inner provider, so its communication
        /// lifecycle can be driven through this object.
        /// </summary>
        public void Abort()
        {
            innerProvider.Abort();
        }

        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return innerProvider.BeginClose(timeout, callback, state);
        }

        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            return innerProvider.BeginClose(callback, state);
        }

        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return innerProvider.BeginOpen(timeout, callback, state);
        }

        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            return innerProvider.BeginOpen(callback, state);
        }

        public void Close(TimeSpan timeout)
        {
            innerProvider.Close(timeout);
        }

        public void Close()
        {
            innerProvider.Close();
        }

        /// <summary>
        /// Event handlers are attached to the inner provider itself, so the sender seen by a
        /// handler comes from that provider.
        /// </summary>
        public event EventHandler Closed
        {
            add { innerProvider.Closed += value; }
            remove { innerProvider.Closed -= value; }
        }

        public event EventHandler Closing
        {
            add { innerProvider.Closing += value; }
            remove { innerProvider.Closing -= value; }
        }

        public void EndClose(IAsyncResult result)
        {
            innerProvider.EndClose(result);
        }

        public void EndOpen(IAsyncResult result)
        {
            innerProvider.EndOpen(result);
        }

        public event EventHandler Faulted
        {
            add { innerProvider.Faulted += value; }
            remove { innerProvider.Faulted -= value; }
        }

        public void Open(TimeSpan timeout)
        {
            innerProvider.Open(timeout);
        }

        public void Open()
        {
            innerProvider.Open();
        }

        public event EventHandler Opened
        {
            add { innerProvider.Opened += value; }
            remove { innerProvider.Opened -= value; }
        }

        public event EventHandler Opening
        {
            add { innerProvider.Opening += value; }
            remove { innerProvider.Opening -= value; }
        }

        public CommunicationState State
        {
            get { return innerProvider.State; }
        }

        /// <summary>
        /// Represents a token taken from the cache as an operation that has already finished, so
        /// callers treat it like any completed async result.
        /// </summary>
        private class CachedAsyncResult : IAsyncResult
        {
            private SecurityToken token;
            private object state;
            private WaitHandle handle;
            private object thisLock = new object();

            public CachedAsyncResult(SecurityToken token, AsyncCallback callback, object state)
            {
                this.token = token;
                this.state = state;

                // The callback is invoked synchronously with this instance. A handler that calls
                // EndGetTokenCore receives the cached token from the Token property.
                if (callback != null)
                    callback(this);
            }

            public SecurityToken Token
            {
                get { return token; }
            }

            public object AsyncState
            {
                get { return this.state; }
            }

            public WaitHandle AsyncWaitHandle
            {
                get
                {
                    // The lock ensures that only one wait handle is created even if several
                    // threads ask at once.
                    lock (thisLock)
                    {
                        if (handle == null)
                        {
                            // Created already signaled, so any wait on it returns immediately.
                            handle = new ManualResetEvent(true);
                        }
                    }
                    return handle;
                }
            }

            public bool CompletedSynchronously
            {
                get { return true; }
            }

            public bool IsCompleted
            {
                get { return true; }
            }
        }
    }
}
