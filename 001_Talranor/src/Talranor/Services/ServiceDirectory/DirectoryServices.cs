/*
 * Resolves service contracts to connected clients through a directory service, and publishes this
 * application instance's own service ports to it. Connect builds a DirectoryQuery, and Search or
 * SearchAsync answers it from a lookup cache kept in the current IdentityContext's state or else
 * from the directory service channel. The returned ports are tried in order until
 * ServiceConnectionFactory yields a client. On the publishing side, RegisterServicePort fills a
 * static port list under a lock on the DirectoryServices type, and PublishApplication starts a
 * background loop that keeps sending the snapshot built by GetApplicationInstanceMetaInfo. Search,
 * SearchAsync, GetCurrentActor and Test all require an identity scope on the current thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Talranor.Security;
using Talranor.Hosting;
using Talranor.Services.Network;
using System.Web;
using Talranor.Services.Bindings;
using Miroto.Diagnostics.Telemetry;

namespace Talranor.Services.ServiceDirectory
{
 /// <summary>
 /// Directory query data easily handled by client apps.
 /// </summary>
 [DataContractAttribute(Namespace = "http://schemas.talranor.example/x1/directory/ws/1")]
 public class DirectoryQuery
 {
  /// <summary>
  /// Constructs an uninitialized query object.
  /// </summary>
  public DirectoryQuery()
  {
  }

  /// <summary>
  /// Specifies the service contract the application instance must implement.
  /// </summary>
  public DirectoryQuery(Type contract)
  {
   // A null system name is taken to mean the type lacks a ServiceContractAttribute, so
   // construction fails at once instead of producing a query with no contract.
   ServiceContract = CommunicationPortBase.GetContractSystemName(contract);
   if (ServiceContract == null) {
    throw new ApplicationException(String.Format("The contract '{0}' does not have a ServiceContractAttribute.", contract.ToString()));
   }
  }
  /// <summary>
  /// Specifies the service contract _and_ the federation to which application instance must belong
  /// </summary>
  public DirectoryQuery(Type contract, string federationMemberGuid)
   : this(contract)
  {
   FederationMemberGuid = federationMemberGuid;
  }


  /// <summary>
  /// Prints a formatted version of the query.
  /// </summary>
  /// <returns></returns>
  public override string ToString()
  {
   // The separator is added only once text already exists, so a query with both fields prints as
   // "ServicePortProtocol=C, FederationMemberGuid=F". Lcid and IncludeOfflineServices are left
   // out.
   StringBuilder sb = new StringBuilder();
   if (ServiceContract != null) {
    if (sb.Length > 0) sb.Append(", ");
    sb.Append("ServicePortProtocol=" + ServiceContract);
   }
   if (FederationMemberGuid != null) {
    if (sb.Length > 0) sb.Append(", ");
    sb.Append("FederationMemberGuid=" + FederationMemberGuid);
   }
   return sb.ToString();
  }

  /// <summary>
  /// Every query field takes part in the key, in the fixed order L, F, S, IO, so differing queries
  /// get separate cache entries. For example, Lcid 1033, no federation, contract "C" and offline
  /// false give ",L=1033,S=C,IO=False".
  /// </summary>
  internal string GetCacheKey()
  {
   StringBuilder sb = new StringBuilder();
   if (Lcid != null) {
    sb.Append(",L=" + Lcid.ToString());
   }
   if (FederationMemberGuid != null) {
    sb.Append(",F=" + FederationMemberGuid);
   }
   if (ServiceContract != null) {
    sb.Append(",S=" + ServiceContract);
   }
   sb.Append(",IO=" + IncludeOfflineServices.ToString());
   return sb.ToString();
  }

  /// <summary>
  /// Optional: Language context understood by the client.
  /// </summary>
  [DataMember]
  public int? Lcid { get; set; }

  /// <summary>
  /// Optional: Federation you wish to restrict the query to. 
  /// </summary>
  [DataMember]
  public string FederationMemberGuid { get; set; }

  /// <summary>
  /// Optionsl: The service contract the port implements. 
  /// </summary>
  [DataMember]
  public string ServiceContract { get; set; }


  /// <summary>
  /// This flag always ends up in the cache key, so the same query with and without offline services
  /// is cached separately.
  /// </summary>
  [DataMemberAttribute]
  public bool IncludeOfflineServices { get; set; }
 }

 /// <summary>
 /// Uitlity class to use when connecting to services found in the
 /// directory services where several ports for different contracts are available.
 /// </summary>
 public static class DirectoryServices
 {
  /// <summary>
  /// This is the state key under which each IdentityContext holds its own lookup cache, so cached
  /// results are kept per identity and are not shared globally.
  /// </summary>
  private const string IdentityContextCacheStateKey = "talranor.ds.lookupcache";
  /// <summary>
  /// The same limit is enforced when ports are registered locally and again before the instance
  /// metadata is published.
  /// </summary>
  private const int MaxNumberOfPorts = 100;

  /// <summary>
  /// Stays null until PublishApplication first runs. It then guards against starting the publish
  /// loop twice and instruments each publish attempt.
  /// </summary>
  static TelemetryBackgroundTaskItem directoryPublisherTimerTaskTelemetry;

  /// <summary>
  /// Gets a communications client for a service contract that should be provided
  /// by the directory service.
  /// </summary>
  /// <typeparam name="TContract"></typeparam>
  /// <param name="throwIfMissing"></param>
  /// <returns></returns>
  public static ServiceClient<TContract> Connect<TContract>(bool throwIfMissing = true)
  {
   // The query is built from the contract type alone, with no federation filter.
   return Connect<TContract>(new DirectoryQuery(typeof(TContract)), throwIfMissing);
  }

  public static Task<ServiceClient<TContract>> ConnectAsync<TContract>(bool throwIfMissing = true)
  {
   return ConnectAsync<TContract>(new DirectoryQuery(typeof(TContract)), throwIfMissing);
  }

  public static ServiceClient<TContract> Connect<TContract>(bool throwIfMissing, StandardServiceBindingOptions options)
  {
   return Connect<TContract>(new DirectoryQuery(typeof(TContract)), throwIfMissing, options);
  }

  public static ServiceClient<TContract> Connect<TContract>(string federationMemberGuid, bool throwIfMissing)
  {
   return Connect<TContract>(new DirectoryQuery(typeof(TContract), federationMemberGuid), throwIfMissing);
  }

  public static ServiceClient<TContract> Connect<TContract>(DirectoryQuery query, bool throwIfMissing)
  {
   return Connect<TContract>(query, throwIfMissing, null);
  }

  /// <summary>
  /// Ports are tried in the order the directory returns them, and the first non-null client wins.
  /// throwIfMissing only decides what happens when no port yields a client, whether Search returned
  /// null, an empty array or only unusable ports. Exceptions from Search itself still propagate.
  /// </summary>
  public static ServiceClient<TContract> Connect<TContract>(DirectoryQuery query, bool throwIfMissing, StandardServiceBindingOptions options)
  {
   var ports = Search(query);
   if(ports != null) {
    foreach(var port in ports) {
     ServiceClient<TContract> p = Connect<TContract>(port.Adressing, options, port);
     if(p != null) return p;
    }
   }
   if(throwIfMissing) {
    throw new ApplicationException(String.Format("No application instance has registered a communication port that matches the query '{0}'.", query));
   } else {
    return null;
   }
  }

  /// <summary>
  /// Only the directory search is awaited. Each candidate port is then connected synchronously,
  /// exactly as in Connect.
  /// </summary>
  public static async Task<ServiceClient<TContract>> ConnectAsync<TContract>(DirectoryQuery query, bool throwIfMissing, StandardServiceBindingOptions options = null)
  {
   var ports = await SearchAsync(query);
   if(ports != null) {
    foreach (var port in ports) {
     var p = Connect<TContract>(port.Adressing, options, port);
     if(p != null) return p;
    }
   }
   if(throwIfMissing) {
    throw new ApplicationException(String.Format("No application instance has registered a communication port that matches the query '{0}'.", query));
   } else {
    return null;
   }
  }

  /// <summary>
  /// The port is passed through so the resulting ServiceClient can expose it through its Port
  /// property.
  /// </summary>
  public static ServiceClient<TContract> Connect<TContract>(ServiceAddressInfo address, StandardServiceBindingOptions options = null, ServicePortInfo port = null)
  {
   return ServiceConnectionFactory.Connect<TContract>(address, true, options, port);
  }

  /// <summary>
  /// Gets information about the current actor from the directory service.
  /// </summary>
  /// <returns>Actor information.</returns>
  public static Actor GetCurrentActor()
  {
   // The client is disposed right after the call, so every call opens and closes its own directory
   // connection.
   var ctx = IdentityScope.CurrentIdentityContext;
   if (ctx == null) {
    throw new InvalidOperationException("An identity scope has not been defined on the current thread.");
   }
   using (ServiceClient<IDirectoryService> directory = ctx.ConnectDirectoryService()) {
    return directory.Channel.GetCurrentActor();
   }
  }

  /// <summary>
  /// Constructs a new Permanent Resource Identifier (PMRI) from a federation GUID
  /// and a resource name (typically the application system name).
  /// </summary>
  /// <param name="federationMemberGuid"></param>
  /// <param name="applicationSystemName"></param>
  /// <returns>A string of the form "mri://federation/application", in lower case.</returns>
  /// <remarks>
  /// The scheme name of these identifers is "mri". The host part holds the federation identifier (a formatted GUID)
  /// and the path holds the application system name.
  /// </remarks>
  public static string GetPermanentResourceIdentifier(string federationMemberGuid, string applicationSystemName)
  {
   if (federationMemberGuid == null) {
    throw new ArgumentNullException("federationMemberGuid");
   }
   if (applicationSystemName == null) {
    throw new ArgumentNullException("applicationSystemName");
   }
   return "mri://" + federationMemberGuid.ToLower() + "/" + applicationSystemName.ToLower();
  }

  /// <summary>
  /// Tests the directory service endpoint
  /// </summary>
  /// <returns></returns>
  public static Talranor.Diagnostics.Contract.BasicEndpointTestServiceResponse Test()
  {
   var ctx = IdentityScope.CurrentIdentityContext;
   if (ctx == null) {
    throw new InvalidOperationException("An identity scope has not been defined on the current thread.");
   }
   using (ServiceClient<IDirectoryService> directory = ctx.ConnectDirectoryService()) {
    return directory.Channel.Test(new Talranor.Diagnostics.Contract.BasicEndpointTestServiceRequest());
   }
  }


  /// <summary>
  /// Passing useCache false skips only the cache read, and a fresh non-null result still replaces
  /// the cached entry. A null result is never cached, so the next call asks the directory again. An
  /// empty array is cached like any other result.
  /// </summary>
  public static ServicePortInfo[] Search(DirectoryQuery query, bool useCache = true) {
   if(query == null) {
    throw new ArgumentNullException("query");
   }

   IdentityContext identityContext = IdentityScope.CurrentIdentityContext;
   if (identityContext == null) {
    throw new InvalidOperationException("An identity scope has not been defined on the current thread.");
   }
   var lookupCache = GetLookupCache(identityContext);
   var cacheKey = query.GetCacheKey();
   if (useCache) {
    var cachedPorts = LookupInCache(lookupCache, cacheKey);
    if (cachedPorts != null) return cachedPorts;
   }
   // Not in cache.
   using (ServiceClient<IDirectoryService> directory = identityContext.ConnectDirectoryService()) {
    try {
     var ports = directory.Channel.Search(query);
     if(ports != null) {
      lookupCache.Set(cacheKey, ports);
     }
     return ports;
    } catch (Exception x) {
     // One level of AggregateException is unwrapped to classify the failure. Authentication
     // failures are rethrown by "throw;", which rethrows the caught exception x, so a wrapped
     // authentication error surfaces as the AggregateException itself. Any other failure is
     // wrapped together with the query text and the directory address.
     var x2 = x;
     if (x2 is AggregateException && x2.InnerException != null)
      x2 = x2.InnerException;
     if (x2 is NotAuthenticatedException || x2 is NotSignedInException)
      throw;
     else
      throw new ApplicationException("Failed to lookup service information from query " + query.ToString() + " using " + (directory.ServiceAddress == null ? null : directory.ServiceAddress.ToString()), x2);
    }
   }
  }


  /// <summary>
  /// This uses the same cache key, cache policy and error classification as Search, but the
  /// directory call is awaited.
  /// </summary>
  public static async Task<ServicePortInfo[]> SearchAsync(DirectoryQuery query, bool useCache = true)
  {
   if(query == null) {
    throw new ArgumentNullException("query");
   }
   IdentityContext identityContext = IdentityScope.CurrentIdentityContext;
   if(identityContext == null) {
    throw new InvalidOperationException("An identity scope has not been defined on the current thread.");
   }
   var lookupCache = GetLookupCache(identityContext);
   var cacheKey = query.GetCacheKey();
   if(useCache) {
    var cachedPorts = LookupInCache(lookupCache, cacheKey);
    if(cachedPorts != null) return cachedPorts;
   }
   // Not in cache.
   using (ServiceClient<IDirectoryService> directoryService = identityContext.ConnectDirectoryService()) {
    try {
     var ports = await directoryService.Channel.SearchAsync(query);
     if(ports != null) {
      lookupCache.Set(cacheKey, ports);
     }
     return ports;
    } catch(Exception x) {
     var x2 = x;
     if (x2 is AggregateException && x2.InnerException != null)
      x2 = x2.InnerException;
     if (x2 is NotAuthenticatedException || x2 is NotSignedInException)
      throw;
     else
      throw new ApplicationException("Failed to lookup service information from query " + query.ToString() + " using " + (directoryService.ServiceAddress == null ? null : directoryService.ServiceAddress.ToString()), x2);
    }
   }
  }

  /// <summary>
  /// A null return means a cache miss, and callers then go to the directory service.
  /// </summary>
  private static ServicePortInfo[] LookupInCache(Caching.CacheDictionary<string, ServicePortInfo[]> lookupCache, string cacheKey)
  {
   var cachedPorts = lookupCache.Get(cacheKey);
   if (cachedPorts != null) {
    return cachedPorts;
   }
   return null;
  }

  /// <summary>
  /// The cache is created on the first lookup and stored in the identity context's state, so later
  /// searches under the same context reuse it.
  /// </summary>
  static Caching.CacheDictionary<string, ServicePortInfo[]> GetLookupCache(IdentityContext identityContext)
  {
   var lookupCache = (Caching.CacheDictionary<string, ServicePortInfo[]>)identityContext.GetState(IdentityContextCacheStateKey);
   if (lookupCache == null) {
    lookupCache = new Caching.CacheDictionary<string, ServicePortInfo[]>(false, 60, false);
    identityContext.SetState(IdentityContextCacheStateKey, lookupCache);
   }
   return lookupCache;
  }

  /// <summary>
  /// This is the application's own list of ports to publish. It is shared across threads and read
  /// or written only under the lock on the DirectoryServices type.
  /// </summary>
  static List<ServicePortInfo> servicePorts = new List<ServicePortInfo>();

  /// <summary>
  /// Registers a service port for a contract type having a ServiceContractAttribute.
  /// </summary>
  public static void RegisterServicePort(string address, Type contract, string bindingSystemName, string bindingDisplayName)
  {
   // A contract type without a system name is skipped without any error.
   string contractSystemName = CommunicationPortBase.GetContractSystemName(contract);
   if(contractSystemName != null) {
    string contractDisplayName = CommunicationPortBase.GetContractDisplayName(contract);
    RegisterServicePort(address, contractSystemName, contractDisplayName, bindingSystemName, bindingDisplayName);
   }
  }

  public static void RegisterServicePort(string address, string contractSystemName, string contractDisplayName, string bindingSystemName, string bindingDisplayName)
  {
   lock (typeof(DirectoryServices)) {
    // The check runs before adding, so 100 registrations succeed and the 101st throws.
    if (servicePorts.Count + 1 > MaxNumberOfPorts) {
     throw new InvalidOperationException("Application definition contains too many service ports (instanceMetaData.ServicePorts.Length > " + MaxNumberOfPorts + ")");
    }
    servicePorts.Add(new ServicePortInfo(new ServiceContractMetaInfo(contractSystemName, contractDisplayName), new ServiceAddressInfo(address, bindingSystemName, bindingDisplayName)));
   }
  }

  /// <summary>
  /// Once set to true it is never reset. Every later snapshot then reports the port list as
  /// complete.
  /// </summary>
  static bool servicePortsComplete = false;

  /// <summary>
  /// After this method has been called the application instance is
  /// published to the directory service regularly so that it knows when
  /// the application instance becomes obsolete.
  /// </summary>
  public static void PublishApplication()
  {
   // The flag is set on every call. The telemetry registration and the loop start happen only on
   // the first call, inside the lock.
   servicePortsComplete = true;
   lock (typeof(DirectoryServices)) {
    if (directoryPublisherTimerTaskTelemetry == null) {
     directoryPublisherTimerTaskTelemetry = TelemetryBackgroundTask.RegisterTask("DirectoryServicesPublishApplication", null, 1800, 120, true, true, false);
     BeginPublishApplicationTask();
    }
   }
  }

  public static void UpdateApplicationInstanceDefinition()
  {
   
  }

  /// <summary>
  /// The first attempt waits a random 10 to 25 seconds. Failed attempts are retried every minute
  /// until one succeeds, at 60000 ms per delay. After the first success, the loop runs every 15
  /// minutes (900000 ms), even if later attempts fail. The loop never ends.
  /// </summary>
  private static void BeginPublishApplicationTask() {
   Task.Run(async () => {
    await Task.Delay(Miroto.Threading.StaticRandom.Next(10000, 25000));

    bool published = false;
    for (;;) {
     if (TryPublishApplication()) {
      published = true;
     }
     await Task.Delay(published ? 1000 * 60 * 15 : 1000 * 60);
    }
   });
  }

  /// <summary>
  /// This method tries to publish the application to the directory service.
  /// Returns true on success; failures are reported and false is returned.
  /// </summary>
  private static bool TryPublishApplication()
  {
   // These locals are declared outside the lambda so the catch block can report whatever was known
   // when the failure happened.
   ServiceAddressInfo directoryServiceAddress = null;
   ApplicationInstanceMetaInfo instanceMetaData = null;
   try {
    directoryPublisherTimerTaskTelemetry.InstrumentExecution(() => {
     instanceMetaData = GetApplicationInstanceMetaInfo();
     if(instanceMetaData.ServicePorts != null && instanceMetaData.ServicePorts.Length > MaxNumberOfPorts) {
      throw new InvalidOperationException("Application definition contains too many service ports (instanceMetaData.ServicePorts.Length > " + MaxNumberOfPorts + ")");
     }

     // Publishing runs under the application's identity rather than the caller's, without setting
     // the thread principal. The scope is disposed before returning.
     using(IdentityScope.BeginOnCurrentThread(SecurityServices.ApplicationIdentityContext, setThreadPrincipal: false)) {
      using(ServiceClient<IDirectoryService> service = IdentityScope.CurrentIdentityContext.ConnectDirectoryService()) {
       directoryServiceAddress = service.ServiceAddress;
       service.Channel.PublishApplicationInstance(instanceMetaData);
      }
     }
     Debugging.WriteVerboseLine(() => ("Application published to DirectoryServices"));
    });
    return true;
   } catch (Exception x) {
    // The failure is reported one-way and swallowed, so the background loop keeps retrying at its
    // current interval.
    ExceptionReporting.ReportOneWay(new ApplicationException(String.Format( "Failed to publish directory information to the Directory service. Directory-service adress: {0}, own application id: {1}.",
     directoryServiceAddress == null ? "(undefined)" : directoryServiceAddress.AddressData, instanceMetaData == null ? "(undefined)" : instanceMetaData.Guid), x), FaultPriority.Medium);
    return false;
   }
  }

  /// <summary>
  /// This performs the same publication as TryPublishApplication, but synchronously, without
  /// telemetry, and with exceptions going to the caller. It neither starts the loop nor marks the
  /// port list complete.
  /// </summary>
  public static void PublishNow()
  {
   ServiceAddressInfo directoryServiceAddress = null;
   ApplicationInstanceMetaInfo instanceMetaData = GetApplicationInstanceMetaInfo();
   if (instanceMetaData.ServicePorts != null && instanceMetaData.ServicePorts.Length > MaxNumberOfPorts) {
    throw new InvalidOperationException("Application definition contains too many service ports (instanceMetaData.ServicePorts.Length > " + MaxNumberOfPorts + ")");
   }
   using (IdentityScope.BeginOnCurrentThread(SecurityServices.ApplicationIdentityContext, setThreadPrincipal: false))
   using (ServiceClient<IDirectoryService> service = IdentityScope.CurrentIdentityContext.ConnectDirectoryService()) {
    {
     directoryServiceAddress = service.ServiceAddress;
     service.Channel.PublishApplicationInstance(instanceMetaData);
    }
   }
  }

  /// <summary>
  /// Gets the current application instance meta-info.
  /// </summary>
  /// <returns></returns>
  public static ApplicationInstanceMetaInfo GetApplicationInstanceMetaInfo()
  {
   // Maintenance mode is false when there is no host config. The port list is copied under the
   // lock, so later registrations do not change a snapshot already being published. The login GUID
   // is always null and availability is always true.
   ISecurityBinding securityInfo = SecurityServices.GetSecurityBinding(true, false);
   var hostConfig = HostingConfig.GetConfig(false);
   bool maintainanceMode = hostConfig != null && hostConfig.MaintainanceMode;
   ServicePortInfo[] ports;
   lock (typeof(DirectoryServices)) {
    ports = servicePorts.ToArray();
   }
   // ServicePortsAllKnown reflects whether PublishApplication has been called yet. Before that
   // call, a snapshot published through PublishNow reports the list as incomplete.
   return new ApplicationInstanceMetaInfo(
    securityInfo.FederationGuid, HostEnvironment.ApplicationInstanceId, null, new MachineInfo(null, HostEnvironment.MachineName, HostEnvironment.MachineName), new ApplicationInfo(null, HostEnvironment.ApplicationName, HostEnvironment.ApplicationDisplayName), maintainanceMode, true, ports, servicePortsComplete);
  }
 }
}
