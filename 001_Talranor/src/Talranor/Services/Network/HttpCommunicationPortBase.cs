/*
 * Builds and runs a WCF ServiceHost that serves one contract over HTTP. The constructor resolves
 * the port, builds the base address and creates the host from a type or a single instance. It then
 * tunes the debug, throttling and metadata behaviors and adds a metadata endpoint plus the
 * contract endpoint. OnBeforeOpen publishes a registration of those addresses through
 * Communication.Publish, and OnOpen opens the host; the base class makes sure the publish comes
 * first. Subclasses choose the binding and may adjust Host credentials after construction but
 * before Open.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using Talranor.Diagnostics;
using Talranor.Hosting;
using Talranor.Security.Providers;
using Talranor.Services.Network;
using Talranor.Web;

namespace Talranor.Services.Network;

public abstract class HttpCommunicationPortBase : CommunicationPortBase
{

  // ================================================================================================================
  #region "Fields"

  private string path;
  private int port;
  private Uri baseAddress;
  private Type contractType;
  private Type serviceType;
  private Binding binding;

  private ServiceHost host;
  private ServiceEndpoint metaExchange, service;

  private ServiceAdapterRegistration serviceAdapterRegistration;

  private string resourceKey;

  #endregion

  // ================================================================================================================
  #region "Constructors"

  internal HttpCommunicationPortBase(int? port, string path, Type serviceType, Type contractType, Binding binding, string serverName = null, string resourceKey = null)
    : this(port, path, serviceType, null, contractType, binding, serverName, resourceKey)
  {
  }

  /// <summary>
  /// serviceInstance must not be null, because its runtime type is read before the private
  /// constructor runs.
  /// </summary>
  internal HttpCommunicationPortBase(int? port, string path, object serviceInstance, Type contractType, Binding binding, string serverName = null, string resourceKey = null)
    : this(port, path, serviceInstance.GetType(), serviceInstance, contractType, binding, serverName, resourceKey)
  {
  }

  private HttpCommunicationPortBase(int? port, string path, Type serviceType, object serviceInstance, Type contractType, Binding binding, string serverName, string resourceKey)
  {
    // Example: if the port is null, the default is 8080 and resourceKey names a resource with port
    // 9000, the result is 9000; with an unknown key, 8080 stays.
    this.port = port ?? NetworkServices.GetDefaultPort();
    this.path = path;
    this.contractType = contractType;
    this.serviceType = serviceType;
    this.binding = binding;
    this.resourceKey = resourceKey;

    if (resourceKey != null)
    {
      NetworkResourcePort resource = NetworkServices.GetResourcePort(resourceKey);
      if (resource != null)
      {
        port = resource.PortNumber;
        this.port = resource.PortNumber;
      }
    }

    // This check runs before any host is created; the attribute's Name is also needed for the
    // endpoint address below.
    ServiceContractAttribute serviceContractAttribute = GetServiceContractAttribute(contractType);

    if (serviceContractAttribute == null)
    {
      throw new InvalidOperationException(string.Format("The attribute ServiceContractAttribute has not been defined on the Service contract type '{0}'.", contractType.Name));
    }
    baseAddress = new Uri(NetworkServices.GetAbsoluteServiceAddress("http", this.port, path, serverName ?? NetworkServices.GetServerName()));

    // Without an instance, WCF creates service objects from serviceType; with one, the host serves
    // that single object, which WCF requires to be marked InstanceContextMode.Single.
    if (serviceInstance == null)
    {
      host = new ServiceHost(serviceType, new Uri[] { baseAddress });
    }
    else
    {
      host = new ServiceHost(serviceInstance, new Uri[] { baseAddress });
    }

    // Each behavior is reused if it is already present, for example from configuration, and is
    // then overwritten, so the values set here win.
    ServiceDebugBehavior serviceDebugBehavior = host.Description.Behaviors.Find<ServiceDebugBehavior>();

    if (serviceDebugBehavior == null)
    {
      serviceDebugBehavior = new ServiceDebugBehavior();
      host.Description.Behaviors.Add(serviceDebugBehavior);
    }
    serviceDebugBehavior.IncludeExceptionDetailInFaults = false;
    serviceDebugBehavior.HttpHelpPageEnabled = true;

    ServiceThrottlingBehavior throttleBehavior = host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceThrottlingBehavior>();

    if (throttleBehavior == null)
    {
      throttleBehavior = new ServiceThrottlingBehavior();
      host.Description.Behaviors.Add(throttleBehavior);
    }

    // Raises the WCF throttling limits for sessions, calls and instances on this host.
    throttleBehavior.MaxConcurrentSessions = 10600;
    throttleBehavior.MaxConcurrentCalls = 2056;
    throttleBehavior.MaxConcurrentInstances = 12656;

    // The metadata address is the base address combined with "metadata"; it serves both HTTP GET
    // metadata and the IMetadataExchange endpoint added below.
    Uri mexAddress = new Uri(Url.Combine(baseAddress.ToString(), "metadata"));

    ServiceMetadataBehavior metadataBehavior = host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceMetadataBehavior>();

    if (metadataBehavior == null)
    {
      metadataBehavior = new ServiceMetadataBehavior();
      host.Description.Behaviors.Add(metadataBehavior);
    }

    metadataBehavior.HttpGetUrl = mexAddress;
    metadataBehavior.HttpGetEnabled = true;

    metaExchange = AddEndPoint(typeof(IMetadataExchange), MetadataExchangeBindings.CreateMexHttpBinding(), mexAddress);

    // The contract endpoint sits under the base address at the contract's Name followed by "port".
    // Only this address is recorded by AddAddress; the metadata address is kept separately in
    // MetaDataExchangeAddress.
    Uri thisServiceAddress = new Uri(Url.Combine(Url.Combine(baseAddress.ToString(), serviceContractAttribute.Name), "port"));

    service = AddEndPoint(contractType, binding, thisServiceAddress);
    AddAddress(thisServiceAddress);
    MetaDataExchangeAddress = mexAddress;
  }

  private ServiceEndpoint AddEndPoint(Type contractType, Binding binding, Uri serviceAddress)
  {
    ServiceEndpoint endPoint = host.AddServiceEndpoint(contractType, binding, serviceAddress);

    return endPoint;
  }

  #endregion

  // ================================================================================================================
  #region "Methods"

  protected override void OnBeforeOpen()
  {
    // The registration carries the path, contract, service type, resourceKey, metadata address and
    // every recorded address, and it is published before the host opens.
    serviceAdapterRegistration = new ServiceAdapterRegistration(path, contractType, serviceType, resourceKey);
    serviceAdapterRegistration.MetaDataExchangeAddress = this.MetaDataExchangeAddress;
    foreach (Uri address in GetAddresses())
    {
      serviceAdapterRegistration.AddAddress(address);
    }
    Communication.Publish(serviceAdapterRegistration);
  }

  protected override void OnOpen()
  {
    // Relies on OnBeforeOpen having set serviceAdapterRegistration, which
    // CommunicationPortBase.Open guarantees.
    Talranor.Hosting.Debugging.WriteLine("Opening " + serviceAdapterRegistration.MetaDataExchangeAddress);

    try
    {
      // A port already bound by another process surfaces as AddressAlreadyInUseException; it is
      // rethrown as InvalidOperationException with the original kept as the inner exception.
      host.Open();
    }
    catch (AddressAlreadyInUseException httpListenerException)
    {
      throw new InvalidOperationException("Another process is already running that use the same adress. Are you trying to debug an application? Please stop the container deployed by Apps before starting Debug in Visual Studio", httpListenerException);
    }
  }

  protected override void OnClose()
  {
    host.Close();
  }
  #endregion


  /// <summary>
  /// Sets the service certificate and requires client certificates to validate against a trusted
  /// chain. Call this before Open, because host credentials are applied when the host opens.
  /// </summary>
  public void ConfigureCredentialsForMutalCertificates(X509Certificate2 serviceCertificate)
  {
    host.Credentials.ServiceCertificate.Certificate = serviceCertificate;
    host.Credentials.ClientCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
  }


  // ================================================================================================================
  #region "Properties"

  public ServiceHost Host
  {
    get
    {
      return host;
    }
  }

  public ServiceEndpoint MetaExchangeEndpoint
  {
    get
    {
      return metaExchange;
    }
  }

  public ServiceEndpoint ServiceEndpoint
  {
    get
    {
      return service;
    }
  }

  public System.Uri BaseAddress
  {
    get
    {
      return baseAddress;
    }
  }

  #endregion
}
