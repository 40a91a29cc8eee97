/*
 * Creates typed service clients from a service address description and chooses the transport by
 * the address's binding system name. WS-Federation addresses get a new WCF channel on each call.
 * JSON web API addresses reuse clients cached per identity context, built by factories that client
 * classes register in advance through RegisterWebApiClientFactory. Both paths require an identity
 * scope on the current thread.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Talranor.Caching;
using Talranor.Diagnostics;
using Talranor.Hosting;
using Talranor.Security;
using Talranor.Security.Providers;
using Talranor.Services;
using Talranor.Services.Bindings;

namespace Talranor.Services.Network;

public static class ServiceConnectionFactory
{
  /// <summary>
  /// Maps each contract type to its registered factory; the map is static and shared by all
  /// callers.
  /// </summary>
  private static readonly Dictionary<Type, Func<ServiceAddressInfo, StandardServiceBindingOptions, ServicePortInfo, IdentityContext, ServiceClientBase>> webApiClientFactories = new Dictionary<Type, Func<ServiceAddressInfo, StandardServiceBindingOptions, ServicePortInfo, IdentityContext, ServiceClientBase>>();
  private const string IdentityContextClientCacheStateKey = "ClientCache";

  public static void RegisterWebApiClientFactory<TContract>(Func<ServiceAddressInfo, StandardServiceBindingOptions, ServicePortInfo, IdentityContext, ServiceClient<TContract>> factory)
  {
    // Dictionary.Add throws ArgumentException when a factory for the same contract is registered
    // twice.
    ServiceConnectionFactory.webApiClientFactories.Add(typeof(TContract), (server, options, port, identity) => factory(server, options, port, identity));
  }

  public static ServiceClient<TContract> Connect<TContract>(ServiceAddressInfo serviceAddressInfo, bool throwIfNotSupported = true, StandardServiceBindingOptions options = null, ServicePortInfo port = null)
  {
    if (serviceAddressInfo == null)
      throw new ArgumentNullException(nameof (serviceAddressInfo));
    // Known names select a path; a null or unknown name falls through to the throw, or to a null
    // return when throwIfNotSupported is false.
    string bindingSystemName = serviceAddressInfo.BindingSystemName;
    if (bindingSystemName != null)
    {
      if (bindingSystemName == "http://schemas.talranor.se/x1/communication/bindings/1/WSFederationHttpBinding")
        return ServiceConnectionFactory.ConnectWsFederationHttpBinding<TContract>(serviceAddressInfo, options, port);
      if (bindingSystemName == "http-json-1")
        return ServiceConnectionFactory.ConnectWebApiClient<TContract>(serviceAddressInfo, options, port);
    }
    if (throwIfNotSupported)
      throw new NotSupportedException("ServiceBinding not supported: " + serviceAddressInfo.BindingSystemName);
    return null;
  }

  private static ServiceClient<TContract> ConnectWsFederationHttpBinding<TContract>(ServiceAddressInfo targetAddress, StandardServiceBindingOptions options, ServicePortInfo port = null)
  {
    IdentityContext currentIdentityContext = IdentityScope.CurrentIdentityContext;
    if (currentIdentityContext == null)
      throw new InvalidOperationException("An identity scope has not been defined on the current thread.");
    ChannelFactory<TContract> channelFactory = currentIdentityContext.CreateChannelFactoryWsFederationHttp<TContract>(targetAddress, options);
    // ClientExceptionBehavior is added only when options ask for it and the contract does not
    // already carry one, which avoids adding it twice.
    if (options != null && options.AddClientExceptionBehavior && !channelFactory.Endpoint.Contract.ContractBehaviors.Contains(typeof (ClientExceptionBehavior)))
      channelFactory.Endpoint.Contract.ContractBehaviors.Add(new ClientExceptionBehavior());
    // A fresh proxy is created on each call; nothing is cached on this path.
    TContract proxy = channelFactory.CreateChannel();
    return new ServiceClient<TContract>(proxy, targetAddress, currentIdentityContext, port);
  }

  private static ServiceClient<TContract> ConnectWebApiClient<TContract>(ServiceAddressInfo address, StandardServiceBindingOptions options, ServicePortInfo port)
  {
    IdentityContext currentIdentityContext = IdentityScope.CurrentIdentityContext;

    if (currentIdentityContext == null)
    {
      throw new InvalidOperationException("An identity scope has not been defined on the current thread.");
    }

    // Clients are cached per identity context, so different identities do not share a client.
    CacheDictionary<string, ServiceClientBase> clientCountainer = GetClientCache(currentIdentityContext);

    // Example: contract IOrders, address CacheKey "a1" and null options give "IOrders_a1\n",
    // because a null options CacheKey is joined as empty. Only the contract's simple name is used
    // in the key.
    var key = typeof(TContract).Name + "_" + address.CacheKey + "\n" + options?.CacheKey;

    ServiceClient<TContract> client = (ServiceClient<TContract>) clientCountainer.Get(key);

    // On a miss, the client is built and stored. The port is not part of the key, so a cached
    // client keeps the port from its first build.
    if (client == null)
    {
      client = BuildWebApiClient<TContract>(address, options, port, currentIdentityContext);
      clientCountainer.Set(key, client);
    }

    return client;
  }

  private static ServiceClient<TContract> BuildWebApiClient<TContract>(ServiceAddressInfo address, StandardServiceBindingOptions options, ServicePortInfo port, IdentityContext identityContext)
  {
    Func<ServiceAddressInfo, StandardServiceBindingOptions, ServicePortInfo, IdentityContext, ServiceClientBase> func;

    if (!ServiceConnectionFactory.webApiClientFactories.TryGetValue(typeof (TContract), out func))
    {
      // The hint drops the first character of the contract name, so IOrders suggests
      // OrdersClient.Install(...); a one-character name is used whole.
      throw new NotSupportedException(
        "A WebApi client factory has not been registered for type " + typeof (TContract).Name +
        "." +
        " Make sure you have registered a factory using the Install method of the client class, e g " +
        (typeof (TContract).Name.Length > 1 ? typeof (TContract).Name.Substring(1) : typeof (TContract).Name) +
        "Client.Install(...).");
    }

    ServiceClient<TContract> client = (ServiceClient<TContract>) func(address, options, port, identityContext);
    // The identity context finishes configuring the newly built client before it is returned and
    // cached.
    identityContext.ConfigureWebApiClient<TContract>(client, address, options, port);
    return client;
  }

  private static CacheDictionary<string, ServiceClientBase> GetClientCache(IdentityContext identityContext)
  {
    // The cache lives in the identity context's state under the ClientCache key and is created on
    // first use.
    CacheDictionary<string, ServiceClientBase> clientCountainer = (CacheDictionary<string, ServiceClientBase>) identityContext.GetState(IdentityContextClientCacheStateKey);

    if (clientCountainer == null)
    {
      clientCountainer = new CacheDictionary<string, ServiceClientBase>(true, 300);
      identityContext.SetState(IdentityContextClientCacheStateKey, clientCountainer);
    }

    return clientCountainer;
  }
}
