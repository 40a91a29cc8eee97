using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using Talranor.Services.Bindings;
using Miroto.Diagnostics.Telemetry;

namespace Talranor.Services
{
 /// <summary>
 /// Defines a communications contract (a service interface) not tied to a specific network location
 /// (such as computer or IP-address) or binding (such as tcp-connection using server cerificates).
 /// </summary>
 [DataContractAttribute(Namespace="http://schemas.talranor.example/x1/directory/ws/1")]
 public class ServiceContractMetaInfo {
  /// <summary>
  /// Constructs metadata for a service contract implemented by an application instance, identified by it's unque .NET type name.
  /// </summary>
  public ServiceContractMetaInfo() {
  }

  /// <summary>
  /// Id stays null with the two-argument constructor; it is nullable so an unassigned contract id
  /// can be told apart from zero.
  /// </summary>
  public ServiceContractMetaInfo(int id, string systemName, string displayName) {
   Id = id;
   SystemName = systemName;
   DisplayName = displayName;
  }

  public ServiceContractMetaInfo(string systemName, string displayName) {
   SystemName = systemName;
   DisplayName = displayName;
  }

  /// <summary>
  /// The unique id of the service contract (just the interface, without
  /// any reference to a certain implementation (application instance) or
  /// where it is located).
  /// </summary>
  [DataMember]
  public int? Id { get; set; }

  /// <summary>
  /// The unique .NET type name (including the name space as prefix) of the service contract (the interface).
  /// </summary>
  [DataMember]
  public string SystemName { get; set; }

  /// <summary>
  /// A non-unique .NET type name (including the name space as prefix) of the service contract (the interface)
  /// to display to a user, typically in debug windows.
  /// </summary>
  [DataMember]
  public string DisplayName { get; set; }
 }

 /// <summary>
 /// Defines an application with an instance identifier, that typically is running on a specific
 /// computer (server, desktop, etc) that is connectable by one ore more endpoint-adresses.
 /// The information is what is accessible to a client to be able to do the proper diagnostic
 /// reports and access meta information about a service instance from another client or service.
 /// </summary>
 [DataContractAttribute(Namespace = "http://schemas.talranor.example/x1/directory/ws/1")]
 public class ApplicationInstanceMetaInfo {
  /// <summary>
  /// Constructs an instance.
  /// </summary>
  public ApplicationInstanceMetaInfo() {
  }

  /// <summary>
  /// Constructs a fully specified instance.
  /// </summary>
  /// <param name="federationGuid"></param>
  /// <param name="guid"></param>
  /// <param name="loginGuid"></param>
  /// <param name="machine"></param>
  /// <param name="application"></param>
  /// <param name="isInMaintainanceMode"></param>
  /// <param name="isAvailable"></param>
  /// <param name="servicePorts"></param>
  /// <param name="servicePortsAllKnown"></param>
  public ApplicationInstanceMetaInfo(string federationGuid, string guid, string loginGuid, MachineInfo machine, ApplicationInfo application, bool isInMaintainanceMode, bool isAvailable, ServicePortInfo[] servicePorts, bool servicePortsAllKnown) {
   FederationGuid= federationGuid;
   Guid = guid;
   LoginGuid = loginGuid;
   Machine = machine;
   Application = application;
   IsInMaintainanceMode = isInMaintainanceMode;
   IsAvailable = isAvailable;
   ServicePorts = servicePorts;
   ServicePortsAllKnown = servicePortsAllKnown;
  }

  /// <summary>
  /// The ports (service contract instances with endpoint locations and bindings loaded in the application).
  /// </summary>
  [DataMember]
  public ServicePortInfo[] ServicePorts { get; set; }

  /// <summary>
  /// True if all service ports are known, false if the list is
  /// still missing items added later by the application,
  /// (typically service response handlers, handlers for async processes etc).
  /// </summary>
  [DataMember]
  public bool ServicePortsAllKnown { get; set; }


  /// <summary>
  /// Identifies the component installation this application instance belongs to.
  /// Mandatory.
  /// </summary>
  [DataMember]
  public string FederationGuid { get; set; }

  /// <summary>
  /// The unique security guid of the application instance.
  /// Mandatory.
  /// </summary>
  [DataMember]
  public string Guid { get; set; }

  /// <summary>
  /// The unique security guid of the login process instance.
  /// Optional.
  /// </summary>
  [DataMember]
  public string LoginGuid { get; set; }

  /// <summary>
  /// The machine id (guid) this application instance is running on.
  /// Mandatory.
  /// </summary>
  [DataMember]
  public MachineInfo Machine { get; set; }


  /// <summary>
  /// Meta-information about what type of application this is.
  /// Mandatory.
  /// </summary>
  [DataMember]
  public ApplicationInfo Application { get; set; }

  /// <summary>
  /// Set to true if the application is in maintanance mode.
  /// Mandatory.
  /// </summary>
  [DataMember]
  public bool IsInMaintainanceMode { get; set; }

  /// <summary>
  /// Set to true (all the time for server applications) if the
  /// application is avaialble as a service to other applications.
  /// As an application may be available for certain connections,
  /// but not others, it is necessary to determine this when a connection
  /// is being attempted, and not from this flag alone.
  /// </summary>
  [DataMember]
  public bool IsAvailable { get; set; }

  public override string ToString()
  {
   // Only the first port is shown; an instance with no ports, or a first port without addressing,
   // prints a placeholder.
   if (this.ServicePorts != null && this.ServicePorts.Length > 0 && this.ServicePorts[0].Adressing != null) {
    return this.ServicePorts[0].Adressing.AddressData;
   } else {
    return "(no port)";
   }
  }
 }

 public class ServiceClientBase {
  /// <summary>
  /// Constructor that should be called from a class that is being used as service (implementation of an interface with the ServiceContractAttribute).
  /// </summary>
  public ServiceClientBase() {
   
  }

 }

 /// <summary>
 /// An adapter class holding a WCF connection to a service end-point of a certain type and identified
 /// by it's service address.
 /// </summary>
 /// <typeparam name="TService"></typeparam>
 public class ServiceClient<TService> : ServiceClientBase, IDisposable {

  TService service;
  System.ServiceModel.Channels.IChannel channel;
  ServiceAddressInfo serviceAddress;
  Talranor.Security.IdentityContext identityContext;
  bool isAvailable = true;

  /// <summary>
  /// Constructs a WCF connection end-point adapter for a certain service and location (end-point address).
  /// </summary>
  /// <param name="service"></param>
  /// <param name="serviceAddress"></param>
  /// <param name="identityContext"></param>
  /// <param name="port"></param>
  public ServiceClient(TService service, ServiceAddressInfo serviceAddress, Talranor.Security.IdentityContext identityContext, ServicePortInfo port = null) {
   this.service = service;
   this.serviceAddress = serviceAddress;
   this.identityContext = identityContext;
      this.port = port;
   // Only set when the service object is a WCF channel; otherwise Dispose falls back to
   // IDisposable and IsAvailable to the local flag.
   channel = service as System.ServiceModel.Channels.IChannel;
   // Raises the process-wide HTTP connection limit once, the first time any client is built while
   // the limit is below 10; it affects every ServicePoint in the AppDomain, not only this client.
   if (System.Net.ServicePointManager.DefaultConnectionLimit < 10)
    System.Net.ServicePointManager.DefaultConnectionLimit = 1000;
  }

  /// <summary>
  /// Access to the end-point location information.
  /// </summary>
  public ServiceAddressInfo ServiceAddress {
   get { return serviceAddress; }
  }

  /// <summary>
  /// Access to the identity context used to communicate with the service end-point.
  /// </summary>
  public Security.IdentityContext IdentityContext {
   get { return identityContext; }
  }

  /// <summary>
  /// Access to the service instance, typically a WCF channel.
  /// </summary>
  public TService Channel {
   get { return service; }
  }

  /// <summary>
  /// Closes the channel if there is an ICommunicationObject which is not yet closed,
  /// otherwise and if the service implements IDisposable, disposes it.
  /// </summary>
  public void Dispose() {
   // Cleared first so IsAvailable reports false even when there is no channel to inspect.
   isAvailable = false;
   System.ServiceModel.Channels.IChannel s = channel;
   if (s != null) {
    // The field is cleared before closing so a second Dispose call finds no channel and does
    // nothing more.
    channel = null;
    // A faulted channel cannot be closed gracefully, only aborted.
    if (s.State == System.ServiceModel.CommunicationState.Faulted) {
     s.Abort();
    } else if (s.State != System.ServiceModel.CommunicationState.Closed && s.State != System.ServiceModel.CommunicationState.Closing) {
     // Closing runs asynchronously with a 10 second timeout so Dispose never blocks on the
     // network; a channel already closing or closed is left alone.
     s.BeginClose(new TimeSpan(0, 0, 10), EndClose, s);
    }
    // The service reference is dropped whether or not a close was started, so Channel returns the
    // default value after Dispose.
    this.service = default(TService);
   } else {
    if (service != null && service is IDisposable) {
     (service as IDisposable).Dispose();
     this.service = default(TService);
    }
   }
  }

  /// <summary>
  /// Ends closing the channel.
  /// </summary>
  /// <param name="result"></param>
  void EndClose(IAsyncResult result) {
   // The channel comes from the async state rather than the field, because Dispose has already set
   // the field to null.
   System.ServiceModel.Channels.IChannel channel = (System.ServiceModel.Channels.IChannel)result.AsyncState;
   try {
    channel.EndClose(result);
   } catch(System.ServiceModel.CommunicationException) {
    channel.Abort();
   } catch(System.TimeoutException) {
    channel.Abort();
   } catch (Exception x) {
    channel.Abort();
    Hosting.Debugging.WriteLine("Failed to close ServiceClient channel: " + (x == null ? (string)null : x.ToString()), null, null, null);
   }
  }

  /// <summary>
  /// Returns true unless the channel has been disposed or is faulted.
  /// </summary>
  public bool IsAvailable {
   // A live channel counts as available only in the Opened state, so Created, Opening, Faulted and
   // Closed all return false.
   get {
    var channel = this.channel;
    if (channel != null) {
     return channel.State == System.ServiceModel.CommunicationState.Opened;
    } else {
     return isAvailable;
    }
   }
  }

  private ServicePortInfo port;

  /// <summary>
  /// Gets the port instance of this callback from the directory.
  /// Note: the port instance may be null if it has not been resolved, or there was an error
  /// in the directory information.
  /// </summary>
  public ServicePortInfo Port
  {
   get
   {
          return port; 
   }
  }
 }

 /// <summary>
 /// Defines a service client port instance for a certain protocol, a service located on
 /// a machine an application or a an actor instance.
 /// The service port has a unique PMRI (Permanent Resource Identifier).
 /// </summary>
 [DataContractAttribute(Namespace = "http://schemas.talranor.example/x1/directory/ws/1")]
 public class ServicePortInfo
 {
  public ServicePortInfo() { }

  public ServicePortInfo(string permanentResourceIdentifier, ServiceContractMetaInfo contract, ServiceAddressInfo addressing, ServiceApplicationInstanceInfo applicationInstance) {
   PermanentResourceIdentifier = permanentResourceIdentifier;
   ApplicationInstance = applicationInstance;
   Adressing = addressing;
   Contract = contract;

  }

  public ServicePortInfo(ServiceContractMetaInfo contract, ServiceAddressInfo addressing) {
   Adressing = addressing;
   Contract = contract;
  }

  /// <summary>
  /// The Permanent Machine Resource Identifier that is guaranteed to be unique across any network
  /// under which all the individual completnents will follow a guideline and developed in a consistent way.
  /// System services are prefixed with "system://" whilst other services are prefixed by their
  /// application system names, such as "message://".
  /// These identifiers should generally be displayed on a debugging screen in the UI to indicate
  /// what application a service belongs to and what it's called to fascilitate service binding to a specific instance.
  /// </summary>
  [DataMember]
  public string PermanentResourceIdentifier { get; set; }

  /// <summary>
  /// The parent application instance this service resides in, or null if the port is on the machine service object.
  /// </summary>
  [DataMember]
  public ServiceApplicationInstanceInfo ApplicationInstance { get; set; }

  /// <summary>
  /// Establishes the connection details on how to establish a remote procedure call to the service.
  /// </summary>
  [DataMember]
  public ServiceAddressInfo Adressing { get; set; }

  /// <summary>
  /// Information about the service contract being implemented by the service or being called upon
  /// by the service on remote application instances.
  /// </summary>
  [DataMember]
  public ServiceContractMetaInfo Contract { get; set; }

 }


 /// <summary>
 /// This is a static helper class used to register service contracts that have been
 /// implemented as .NET-type interfaces with the ServiceContractAttribute. This [static] class
 /// has methods to register service adapters with their implementations and service contracts,
 /// and to list the registrations made.
 /// </summary>
 public sealed class Communication
 {
  /// <summary>
  /// Private constructor: no instances are to be created.
  /// </summary>
  private Communication()
  { }


  #region SERVICE CONTRACTS, SERVICE ADAPTERS AND THEIR IMPLEMENTATION

  static List<ServiceAdapterRegistration> registrations = new List<ServiceAdapterRegistration>();

    /// <summary>
    /// Registers a service adapter. The service instance type
    /// is also used as service contract.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="serviceAdapterType"></param>
  public static void Publish(string name, Type serviceAdapterType) {
   // The adapter type also serves as the contract type, so it must be the interface carrying the
   // contract attribute.
   Publish(new ServiceAdapterRegistration(name, serviceAdapterType, serviceAdapterType, null));
  }

  public static void Publish(string name, Type serviceAdapterType, Type interfaceType) {
   // The argument order differs from the registration constructor: the interface comes second
   // there and third here.
   Publish(new ServiceAdapterRegistration(name, interfaceType, serviceAdapterType, null));
  }


  public static void Publish(ServiceAdapterRegistration r) {
   // The list is static and not locked, so concurrent Publish calls may race; duplicates are not
   // checked and are kept.
   registrations.Add(r);
  }

  /// <summary>
  /// A copy is returned so callers cannot change the registration list.
  /// </summary>
  public static ServiceAdapterRegistration[] GetRegistrations() {
   return registrations.ToArray();
  }

  #endregion

 }

 /// <summary>
 /// This class contains information about a service end point: a name, the implemented interface,
 /// the implementing type, the publication addresses and a resource key. This information can then be used
 /// to establish service connections to a certain service contracts, a service may have more than one contract,
 /// published as different service adapter registrations.
 /// </summary>
 public class ServiceAdapterRegistration : MarshalByRefObject
 {
  private string name = null;
  private Type interfaceType = null;
  private Type instanceType = null;
  List<string> addresses = new List<string>();
  private Uri metaDataExchangeAddress;

  /// <summary>
  /// Constructs an instance (registration)
  /// </summary>
  public ServiceAdapterRegistration(string name, Type interfaceType, Type instanceType, string resourceKey) {
   // Both types are mandatory; name and resource key may be null.
   if (interfaceType == null) {
    throw new ArgumentNullException("interfaceType");
   }
   if (instanceType == null) {
    throw new ArgumentNullException("instanceType");
   }
   this.name = name;
   this.interfaceType = interfaceType;
   this.instanceType = instanceType;
   ResouceKey = resourceKey;
  }

  /// <summary>
  /// The publication addresses of this contract implementation (not the meta-information exchange address).
  /// </summary>
  public string[] Addresses
  {
   // A copy is returned; addresses can only be added through AddAddress, and duplicates are kept.
   get { return addresses.ToArray(); }
  }

  /// <summary>
  /// The name of the registration.
  /// </summary>
  public string Name
  {
   get { return name; }
  }

  /// <summary>
  /// The .NET type of the implemented interface.
  /// </summary>
  public Type InterfaceType
  {
   get { return interfaceType; }
  }

  /// <summary>
  /// The .NET type of the service.
  /// </summary>
  public Type InstanceType
  {
   get { return instanceType; }
  }

  /// <summary>
  /// Adds a publication address where the service instance should be published.
  /// A service may have several end-points interface with the same contract and using
  /// the same encoding, but with different access policies, transport protocols or authorization
  /// methods. A service may also publish the same endpoint at several address which also encompass
  /// a network boundary (intra-net and extra nets etc).
  /// </summary>
  /// <param name="address"></param>
  public void AddAddress(string address) {
   addresses.Add(address);
  }

  /// <summary>
  /// Adds a publication address where the service instance should be published.
  /// A service may have several end-points interface with the same contract and using
  /// the same encoding, but with different access policies, transport protocols or authorization
  /// methods. A service may also publish the same endpoint at several address which also encompass
  /// a network boundary (intra-net and extra nets etc).
  /// </summary>
  /// <param name="uri"></param>
  public void AddAddress(Uri uri) {
   // Throws NullReferenceException on a null uri, unlike the string overload, which stores null.
   addresses.Add(uri.ToString());
  }

  /// <summary>
  /// Specifies the address to the meta-information container, if any. This is necessary
  /// for the web service reference to update itself or request a stub data class definition
  /// for the compiler to work.
  /// </summary>
  public Uri MetaDataExchangeAddress
  {
   get { return metaDataExchangeAddress; }
   set { this.metaDataExchangeAddress = value; }
  }

  /// <summary>
  /// A key that is used to identify what service port should be used to provide access to a certain
  /// service on the node.
  /// </summary>
  public string ResouceKey { get; set; }
 }

}
