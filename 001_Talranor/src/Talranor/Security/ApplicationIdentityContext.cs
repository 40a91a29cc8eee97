/*
 * Acts as the identity context for the application itself, or for the application acting on behalf
 * of a given login ticket. CreateChannelFactoryWsFederationHttp builds WS-Federation channel
 * factories that fetch tokens from the provider's token service using the application
 * certificates. It caches each factory by target address and contract name. GetAuthorizationToken
 * and its async twin cache application authorization tokens per options key, and GetLoginTicket
 * and its async twin keep a self-issued login ticket that is renewed after five minutes. Each
 * refresh runs under its own single-slot semaphore, and the cache is checked before and after
 * taking it, so waiting callers can reuse a refresh made meanwhile.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceModel;
using System.Threading;
using System.Web;
using System.Xml;
using Talranor.Security.Certificates;
using Talranor.Security.Providers;
using Talranor.Services;
using Talranor.Services.Bindings;
using Talranor.Services.Network;
using Miroto.Common.Diagnostics;
using Miroto.Common.Errors;
using Miroto.Common.Security.Authorization;
using Trace = System.Diagnostics.Trace;

namespace Talranor.Security
{
    public sealed class ApplicationIdentityContext : IdentityContext
    {
        /// <summary>
        /// Login ticket of the user this context acts for, or null when the application acts as
        /// itself. Only the second constructor sets it. When set, every WS-Federation binding gets
        /// an OnBehalfOf token request parameter, and both authorization token methods throw.
        /// </summary>
        private readonly LoginTicket onBehalfOf;

        /// <summary>
        /// Current self-issued ticket, null until the first GetLoginTicket or GetLoginTicketAsync
        /// call. It is replaced only while renewLock is held.
        /// </summary>
        private LoginTicket ticket;
        private readonly SecurityTokenCache securityTokenCache = new SecurityTokenCache();
        /// <summary>
        /// Factories are stored as the non-generic ChannelFactory and cast back to
        /// ChannelFactory&lt;TContract&gt; on read, which is correct because the key includes the
        /// contract name.
        /// </summary>
        private readonly Caching.CacheDictionary<string, ChannelFactory> channelFactoryCache =
            new Caching.CacheDictionary<string, ChannelFactory>(true, 3600);

        /// <summary>
        /// Keyed by AuthorizationTokenOptions.GetCacheKey. Each entry is also checked against its
        /// own Expires time before use, so a cached entry alone does not make it usable.
        /// </summary>
        private readonly Caching.CacheDictionary<string, AuthorizationToken> authorizationTokenCache =
            new Caching.CacheDictionary<string, AuthorizationToken>(false, 1800);

        /// <summary>
        /// SemaphoreSlim is used rather than lock so that GetAuthorizationTokenAsync can await it.
        /// The sync and async methods share it, so they exclude each other.
        /// </summary>
        private readonly SemaphoreSlim authorizationTokenCacheLock = new SemaphoreSlim(1);
        /// <summary>
        /// Serializes ticket renewal for both GetLoginTicket and GetLoginTicketAsync.
        /// </summary>
        private readonly SemaphoreSlim renewLock = new SemaphoreSlim(1);
        /// <summary>
        /// Measures the age of the current ticket. It runs from construction, but TimeToRenewTicket
        /// only relies on it once a ticket exists, and it is restarted each time a new ticket is
        /// stored.
        /// </summary>
        private readonly Stopwatch ticketLifetime = Stopwatch.StartNew();

        internal ApplicationIdentityContext()
        {
        }

        internal ApplicationIdentityContext(LoginTicket onBehalfOf)
        {
            this.onBehalfOf = onBehalfOf;
        }

        protected internal override ChannelFactory<TContract> CreateChannelFactoryWsFederationHttp<TContract>(ServiceAddressInfo targetAddress, StandardServiceBindingOptions options)
        {
            if (targetAddress == null) throw new ArgumentNullException(nameof(targetAddress));
            if (targetAddress.FederationMemberGuid == null)
                throw new ArgumentException("targetAddress.FederationMemberGuid cannot be null");

            // Any WS-FED connection currently forces HTTP regardless if the target address is HTTPS.
            if (targetAddress.Address.Scheme == "https")
                targetAddress = targetAddress.ChangeAddress("http" + targetAddress.AddressData.Substring(5));


            var cacheKey = targetAddress.CacheKey + "-" + typeof(TContract).Name;



            var cachedFactory = channelFactoryCache.Get(cacheKey);
            // On a cache hit the options argument is ignored, so a later call with different
            // options gets the factory built for the first call's options.
            if (cachedFactory != null) return (ChannelFactory<TContract>)cachedFactory;

            var sp = SecurityServices.GetProvider(true);

            // throwIfMissing is true, so the binding is required before any factory is built.
            var securityBinding = GetSecurityBinding(true);

            var securityTokenService = sp.SecurityTokenServiceEndpointAddress;
            WSHttpBinding securityBindingToTokenService = StandardBindings.CreateDefaultWSHttpCertificateBinding();
            // The binding to the token service is StandardBindings' default certificate binding,
            // while the standalone context uses a configured issuer binding instead.
            WSFederationHttpBinding binding = StandardBindings.CreateDefaultWSFederationBinding(securityBindingToTokenService, securityTokenService, options);

            if (onBehalfOf != null)
            {
                // Adds the element from CreateOnBehalfOfElement, so token requests carry the
                // represented user's identifiers.
                binding.Security.Message.TokenRequestParameters.Add(CreateOnBehalfOfElement());
            }

            ChannelFactory<TContract> factory;
            if (Talranor.Hosting.Debugging.Verbose)
            {
                Hosting.Debugging.WriteVerboseLine(() => $@"Creating factory {targetAddress.AddressData}");
                foreach (var cert in targetAddress.EndpointIdentity.Certificates)
                {
                    Hosting.Debugging.WriteVerboseLine(() => $@"- Using EndpointIdentity certificate {cert.Thumbprint} ({cert.Subject})");
                }
            }
            factory = new ChannelFactory<TContract>(binding, targetAddress.EndpointAddress);

            // Passes the shared securityTokenCache, the new endpoint, and the certificates of the
            // token service, the target and the application client, together with the token
            // service endpoint and a null last argument.
            ClientApplicationCertificateCredentials.Apply(
                securityTokenCache,
                factory.Endpoint,
                securityBinding.SecurityTokenServiceAddress.Certificate,
                targetAddress.Address,
                targetAddress.Certificate,
                securityBinding.ApplicationClientCertificate,
                sp.SecurityTokenServiceEndpointAddress,
                null);

            // ContractBehaviors is keyed by type, so the Contains check keeps a second
            // ClientExceptionBehavior from being added when one is already present.
            if (options != null &&
                options.AddClientExceptionBehavior &&
                factory.Endpoint.Contract.ContractBehaviors.Contains(typeof(ClientExceptionBehavior)) == false)
            {
                factory.Endpoint.Contract.ContractBehaviors.Add(new ClientExceptionBehavior());
            }

            // The factory is cached only after credentials and behaviors are applied, so a cache
            // hit returns a fully configured factory.
            channelFactoryCache.Set(cacheKey, factory);

            return factory;
        }

        /// <summary>
        /// Builds a WS-Trust OnBehalfOf element holding a LoginIdentity with the represented
        /// ticket's federation member GUID, login GUID and session id. Call it only when onBehalfOf
        /// is non-null, because it dereferences onBehalfOf directly.
        /// </summary>
        private XmlElement CreateOnBehalfOfElement()
        {
            var dom = new XmlDocument();
            var onBehalfOfElement = dom.CreateElement("OnBehalfOf", "http://schemas.xmlsoap.org/ws/2005/02/trust");
            var identity = dom.CreateElement("LoginIdentity", "http://schemas.talranor.se/x1/security/ws/1");
            onBehalfOfElement.AppendChild(identity);

            var federationGuid = dom.CreateElement("FederationMemberGuid", "http://schemas.talranor.se/x1/security/ws/1");
            federationGuid.InnerText = onBehalfOf.FederationGuid;
            identity.AppendChild(federationGuid);

            var loginGuid = dom.CreateElement("LoginGuid", "http://schemas.talranor.se/x1/security/ws/1");
            loginGuid.InnerText = onBehalfOf.Guid;
            identity.AppendChild(loginGuid);

            var sessionGuid = dom.CreateElement("SessionId", "http://schemas.talranor.se/x1/security/ws/1");
            // SessionId falls back to AccessTokenData when the ticket has no
            // SecureSessionIdentifier.
            sessionGuid.InnerText = onBehalfOf.SecureSessionIdentifier ?? onBehalfOf.AccessTokenData;
            identity.AppendChild(sessionGuid);

            return onBehalfOfElement;
        }

        protected internal override void ConfigureWebApiClient<TContract>(
            ServiceClient<TContract> client,
            ServiceAddressInfo address,
            StandardServiceBindingOptions options,
            ServicePortInfo port)
        {
            // do nothing
        }

        public override AuthorizationToken GetAuthorizationToken(
            AuthorizationTokenOptions options,
            AuthorizationException authorizationException)
        {
            // Authorization tokens are issued only for the application's own identity.
            if (onBehalfOf != null)
                throw new NotImplementedException(nameof(onBehalfOf));

            var cacheKey = options.GetCacheKey();
            var token = authorizationTokenCache.Get(cacheKey);

            // Fast path without the lock: a cached, unexpired token is returned when the caller
            // reports no authorization failure.
            if (!TokenUsable(token, authorizationException))
            {
                authorizationTokenCacheLock.Wait();
                try
                {
                    // The cache is read again under the lock, because another caller may have
                    // stored a fresh token while this one waited. A caller that passes an
                    // authorizationException still fetches a new token, even if one was just
                    // stored.
                    token = authorizationTokenCache.Get(cacheKey);
                    if (!TokenUsable(token, authorizationException))
                    {
                        token = SecurityServices.GetProvider(true).CreateApplicationAuthorizationToken(options);
                        authorizationTokenCache.Set(cacheKey, token);
                    }
                }
                finally
                {
                    // Released in finally, so a throwing provider call does not leave later
                    // refreshes blocked.
                    authorizationTokenCacheLock.Release();
                }
            }

            return token;
        }

        public override async System.Threading.Tasks.Task<AuthorizationToken> GetAuthorizationTokenAsync(
            AuthorizationTokenOptions options,
            AuthorizationException authorizationException)
        {
            if (onBehalfOf != null)
                throw new NotImplementedException(nameof(onBehalfOf));

            var cacheKey = options.GetCacheKey();
            var token = authorizationTokenCache.Get(cacheKey);

            if (!TokenUsable(token, authorizationException))
            {
                // Awaits the same semaphore the synchronous method uses, so the two kinds of
                // refresh never overlap.
                await authorizationTokenCacheLock.WaitAsync();
                try
                {
                    token = authorizationTokenCache.Get(cacheKey);

                    if (!TokenUsable(token, authorizationException))
                    {
                        var sp = SecurityServices.GetProvider(true);
                        var serverToken = await sp.CreateApplicationAuthorizationTokenAsync(options);

                        token = serverToken;
                        authorizationTokenCache.Set(cacheKey, token);
                    }
                }
                finally
                {
                    authorizationTokenCacheLock.Release();
                }
            }

            return token;
        }

        /// <summary>
        /// Returns true only for a non-null token whose Expires is still later than UtcNow, and
        /// only when no authorization error was reported. For example, a token expiring one minute
        /// from now is usable, but one whose Expires equals now is not.
        /// </summary>
        private bool TokenUsable(AuthorizationToken token, Exception authorizationException)
        {
            return token != null &&
                   DateTime.UtcNow < token.Expires &&
                   authorizationException == null; // retry on problems, assume bad token
        }


        protected internal override ServiceClient<IDirectoryService> ConnectDirectoryService()
        {
            // Connect receives DirectoryServiceAddress as it is. The null-conditional accesses
            // guard only the verbose log line.
            var sb = GetSecurityBinding(true);

            if (Hosting.Debugging.Verbose)
            {
                Hosting.Debugging.WriteLine($"Connecting directory services on {sb.DirectoryServiceAddress?.Address} with target cert thumbprint {sb.DirectoryServiceAddress?.Certificate?.Thumbprint}");
            }

            return ServiceConnectionFactory.Connect<IDirectoryService>(sb.DirectoryServiceAddress);
        }

        private ISecurityBinding GetSecurityBinding(bool throwIfMissing)
        {
            return SecurityServices.GetSecurityBinding(throwIfMissing, false);
        }

        public override LoginTicket GetLoginTicket()
        {
            // Double-checked renewal: TimeToRenewTicket is tested before and after waiting on
            // renewLock, so waiters that arrive during a renewal reuse the new ticket.
            if (TimeToRenewTicket())
            {
                renewLock.Wait();
                try
                {
                    if (TimeToRenewTicket())
                    {
                        // The ticket is stored before the stopwatch restarts, so its age is
                        // measured from this point.
                        this.ticket = SecurityServices.CreateLoginTicketAsSelf();
                        ticketLifetime.Restart();
                        Hosting.Debugging.WriteLine($"New Login session started for application identity, LogId: {ticket.LogId}");

                    }
                }
                finally
                {
                    renewLock.Release();
                }
            }

            return ticket;
        }

        public override async System.Threading.Tasks.Task<LoginTicket> GetLoginTicketAsync()
        {
            if (TimeToRenewTicket())
            {
                await renewLock.WaitAsync();
                try
                {
                    if (TimeToRenewTicket())
                    {
                        this.ticket = await SecurityServices.CreateLoginTicketAsSelfAsync();
                        ticketLifetime.Restart();
                        Hosting.Debugging.WriteLine($"New Login session started for application identity, LogId: {ticket.LogId}");
                    }
                }
                finally
                {
                    renewLock.Release();
                }
            }

            return ticket;
        }

        private bool TimeToRenewTicket()
        {
            // Renewal is due when there is no ticket yet or the current one is older than 5 * 60 *
            // 1000 = 300,000 ms, which is five minutes. This check runs both outside and inside
            // renewLock.
            return ticket == null || ticketLifetime.ElapsedMilliseconds > (5 * 60 * 1000);
        }

        public override string ToString()
        {
            // throwIfMissing is true here too, so ToString needs the security binding to be
            // present.
            var sb = GetSecurityBinding(true);
            return $"ApplicationIdentityContext OnBehalf={onBehalfOf?.ToString() ?? "null"}, Instance={sb.ApplicationInstanceName}, FederationMember={sb.FederationGuid}";
        }
    }
}
