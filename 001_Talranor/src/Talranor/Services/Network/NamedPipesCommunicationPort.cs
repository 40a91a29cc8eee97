/*
 * Hosts a WCF service on a local named pipe, like the HTTP port but without publishing metadata.
 * The constructor builds the net.pipe base address from pipeName and creates the host from a type
 * or an instance. It places the contract endpoint directly at that base address, which becomes the
 * only recorded address. OnBeforeOpen publishes a registration keyed by the pipe name, and OnOpen
 * logs an address and opens the host.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Talranor.Services.Network;


namespace Talranor.Services.Network;

public class NamedPipesCommunicationPort : CommunicationPortBase
{

  // ================================================================================================================
  #region "Fields"

  private string pipeName;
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

  public NamedPipesCommunicationPort(string pipeName, Type serviceType, object serviceInstance, Type contractType, Binding binding, string resourceKey = null)
  {
    this.pipeName = pipeName;
    this.contractType = contractType;
    this.serviceType = serviceType;
    this.binding = binding;
    this.resourceKey = resourceKey;

    ServiceContractAttribute serviceContractAttribute = GetServiceContractAttribute(contractType);

    if (serviceContractAttribute == null)
    {
      throw new InvalidOperationException(string.Format("The attribute ServiceContractAttribute has not been defined on the Service contract type '{0}'.", contractType.Name));
    }
    baseAddress = new Uri("net.pipe://localhost/" + pipeName);

    // When serviceInstance is given, the host serves that object, but the registration still
    // reports serviceType exactly as passed.
    if (serviceInstance == null)
    {
      host = new ServiceHost(serviceType, new Uri[] { baseAddress });
    }
    else
    {
      host = new ServiceHost(serviceInstance, new Uri[] { baseAddress });
    }

    ServiceDebugBehavior behavior = host.Description.Behaviors.Find<ServiceDebugBehavior>();

    if (behavior == null)
    {
      behavior = new ServiceDebugBehavior();
      host.Description.Behaviors.Add(behavior);
    }
    // The debug behavior is reused if it is already present, and its settings are overwritten.
    behavior.IncludeExceptionDetailInFaults = false;
    behavior.HttpHelpPageEnabled = true;
    service = host.AddServiceEndpoint(contractType, binding, baseAddress);
    // Pipes get no metadata endpoint, so MetaExchangeEndpoint is null and this class never sets
    // MetaDataExchangeAddress.
    metaExchange = null;
    AddAddress(baseAddress);
  }

  #endregion

  // ================================================================================================================
  #region "Methods"
  protected override void OnBeforeOpen()
  {
    // pipeName takes the place of the HTTP path in the registration, and the metadata address it
    // publishes is null.
    serviceAdapterRegistration = new ServiceAdapterRegistration(pipeName, contractType, serviceType, resourceKey);
    serviceAdapterRegistration.MetaDataExchangeAddress = this.MetaDataExchangeAddress;
    foreach (Uri address in GetAddresses())
    {
      serviceAdapterRegistration.AddAddress(address);
    }
    Communication.Publish(serviceAdapterRegistration);
  }

  protected override void OnOpen()
  {
    // Picks a label for the log line: the metadata address if there is one, else the first
    // published address, else null; for this port the metadata address is normally null, so the
    // pipe address is shown.
    string addressForDebug =
      serviceAdapterRegistration.MetaDataExchangeAddress == null
      ? null :
      serviceAdapterRegistration.MetaDataExchangeAddress.ToString();

    if (addressForDebug == null)
    {
      addressForDebug =
        (serviceAdapterRegistration.Addresses == null) || (serviceAdapterRegistration.Addresses.Length == 0)
        ? null :
      serviceAdapterRegistration.Addresses[0];
    }


    Talranor.Hosting.Debugging.WriteLine("Opening " + addressForDebug);

    // Unlike the HTTP port, errors from opening the host propagate without being wrapped.
    host.Open();
  }

  protected override void OnClose()
  {
    host.Close();
  }
  #endregion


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
