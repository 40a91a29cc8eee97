/*
 * Identity context for standalone setups, where the security configuration comes from a supplied
 * ISecurityBindingStandalone. It builds WS-Federation channel factories that reach the token
 * service through that binding's issuer binding, caches them per target and contract, and can
 * connect the token and directory services directly. It provides no login tickets or authorization
 * tokens, and those methods throw.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using Talranor.Services;
using Talranor.Services.Bindings;
using Talranor.Services.Network;

namespace Talranor.Security
{
    /// <summary>
    /// Provides an <see cref="IdentityContext"/> for "standalone" (no-identity) scenarios.
    /// </summary>
	public sealed class StandaloneUserIdentityContext : IdentityContext
	{
		/// <summary>
		/// Set once by the constructor with no null check. A null binding surfaces only when a
		/// member reads from it.
		/// </summary>
		private ISecurityBindingStandalone securityBinding;
		private SecurityTokenCache securityTokenCache = new SecurityTokenCache();
		/// <summary>
		/// Keys combine the target cache key and the contract name, as in the application context,
		/// but with a numeric setting of 600 instead of 3600.
		/// </summary>
		private Talranor.Caching.CacheDictionary<string, ChannelFactory> channelFactoryCache = new Talranor.Caching.CacheDictionary<string, ChannelFactory>(true, 600);
		
		public StandaloneUserIdentityContext(ISecurityBindingStandalone standaloneSecurityBinding)
		{
            securityBinding = standaloneSecurityBinding;
		}



		#region INetworkConnectivity Members

		protected internal override ChannelFactory<TContract> CreateChannelFactoryWsFederationHttp<TContract>(ServiceAddressInfo targetAddress, StandardServiceBindingOptions options)
		{
            if (targetAddress == null) throw new ArgumentNullException(nameof(targetAddress));
            if (targetAddress.FederationMemberGuid == null)
                throw new ArgumentException("targetAddress.FederationMemberGuid cannot be null");

            // Any WS-FED connection currently forces HTTP regardless if the target address is HTTPS.
            if (targetAddress.Address.Scheme == "https")
                targetAddress = targetAddress.ChangeAddress("http" + targetAddress.AddressData.Substring(5));


            // The key is built after the https-to-http rewrite above. A CacheKey of "abc" with
            // contract IDirectoryService gives "abc-IDirectoryService". On a hit, options is
            // ignored.
            var cacheKey = targetAddress.CacheKey + "-" + typeof(TContract).Name;
            var cachedFactory = channelFactoryCache.Get(cacheKey);
            if (cachedFactory != null) return (ChannelFactory<TContract>)cachedFactory;

            // The token service endpoint and issuer binding come from the supplied binding, not
            // from StandardBindings defaults.
            var securityTokenService = securityBinding.SecurityTokenServiceEndpointAddress;
            WSHttpBinding securityBindingToTokenService = securityBinding.IssuerBinding;
            WSFederationHttpBinding binding = StandardBindings.CreateDefaultWSFederationBinding(securityBindingToTokenService, securityTokenService, options);

            var factory = new ChannelFactory<TContract>(binding, targetAddress.EndpointAddress);

            // No certificate credentials are applied. The factory is only told to cache issued
            // tokens, so its channels can reuse a token from the issuer.
            factory.Credentials.IssuedToken.CacheIssuedTokens = true;

            if (options != null &&
                options.AddClientExceptionBehavior &&
                factory.Endpoint.Contract.ContractBehaviors.Contains(typeof(ClientExceptionBehavior)) == false)
            {
                factory.Endpoint.Contract.ContractBehaviors.Add(new ClientExceptionBehavior());
            }

            // The factory is stored only after its behaviors are applied.
            channelFactoryCache.Set(cacheKey, factory);

			return factory;
		}

        /// <summary>
        /// Creates a new channel factory on every call, not cached here, and wraps its channel in a
        /// ServiceClient tied to this context.
        /// </summary>
        public ServiceClient<ISecurityTokenService> ConnectSecurityTokenService()
        {
            var wsBinding = securityBinding.IssuerBinding;
            var channelFactory = new ChannelFactory<ISecurityTokenService>(wsBinding, securityBinding.SecurityTokenServiceEndpointAddress);
            var channel = channelFactory.CreateChannel();

            var serviceClient = new ServiceClient<ISecurityTokenService>(channel, securityBinding.SecurityTokenServiceAddress, this);
            return serviceClient;
        }


        protected internal override ServiceClient<IDirectoryService> ConnectDirectoryService()
        {
            return ServiceConnectionFactory.Connect<IDirectoryService>(securityBinding.DirectoryServiceAddress);
        }

        /// <summary>
        /// Standalone contexts have no login ticket, so every call throws.
        /// </summary>
        public override LoginTicket GetLoginTicket()
        {
            throw new NotSupportedException();
        }


        public ISecurityBindingStandalone StandaloneSecurityBinding
        {
            get { return securityBinding; }
        }


        public override string ToString()
        {
            return securityBinding.ToString();
        }



        #endregion

        protected internal override void ConfigureWebApiClient<TContract>(
            ServiceClient<TContract> client,
            ServiceAddressInfo address,
            StandardServiceBindingOptions options,
            ServicePortInfo port)
        {
            // do nothing
        }

        public override Miroto.Common.Security.Authorization.AuthorizationToken GetAuthorizationToken(
            Miroto.Common.Security.Authorization.AuthorizationTokenOptions options,
            AuthorizationException authorizationException)
        {
            // Authorization tokens are not provided in standalone mode.
            throw new NotImplementedException();
        }

        public override System.Threading.Tasks.Task<Miroto.Common.Security.Authorization.AuthorizationToken> GetAuthorizationTokenAsync(
            Miroto.Common.Security.Authorization.AuthorizationTokenOptions options,
            AuthorizationException authorizationException)
        {
            // The method is not async, so it throws at the call rather than returning a faulted
            // task.
            throw new NotImplementedException();
        }
    }
}
