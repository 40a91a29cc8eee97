/*
 * Hosts a service over HTTP with a SOAP 1.1 binding that uses asymmetric message security built
 * from options, and otherwise behaves like the other HTTP ports.
 */
using System;
using System.ServiceModel.Channels;
using Talranor.Security.Providers;
using Talranor.Services.Network;
using Talranor.Services.Bindings;


namespace Talranor.Services.Network;

public class BasicHttpAsymmetricSecurityCommunicationPort : HttpCommunicationPortBase
{

  /// <summary>
  /// serverName fills the base serverName slot by position; when it is null, the base uses the
  /// server name from NetworkServices.
  /// </summary>
  public BasicHttpAsymmetricSecurityCommunicationPort(int? port, string path, System.Type serviceType, System.Type contractType, string serverName = null, StandardServiceBindingOptions options = null)
    : base(port, path, serviceType, contractType, StandardBindings.CreateDefaultHttpSoap11BindingWithAsymmetricSecurity(options: options), serverName)
  {
  }

  public BasicHttpAsymmetricSecurityCommunicationPort(int? port, string path, object serviceInstance, System.Type contractType, string serverName = null, StandardServiceBindingOptions options = null)
    : base(port, path, serviceInstance, contractType, StandardBindings.CreateDefaultHttpSoap11BindingWithAsymmetricSecurity(options: options), serverName)
  {
  }
}
