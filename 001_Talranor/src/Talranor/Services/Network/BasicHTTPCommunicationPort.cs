/*
 * Exposes a service over HTTP with a SOAP 1.1 binding that has no message protection, and leaves
 * hosting, metadata and registration to HttpCommunicationPortBase.
 */
using System;
using Talranor.Security.Providers;
using Talranor.Services.Network;
using Talranor.Services.Bindings;


namespace Talranor.Services.Network;

public class BasicHttpCommunicationPort : HttpCommunicationPortBase
{
  #region "Constructors"

  /// <summary>
  /// WCF creates the service objects from serviceType, and resourceKey overrides port when it names
  /// a known resource port.
  /// </summary>
  public BasicHttpCommunicationPort(int? port, string path, Type serviceType, Type contractType, string resourceKey = null)
    : base(port, path, serviceType, contractType, StandardBindings.CreateDefaultHttpSoap11BindingWithoutProtection(), resourceKey: resourceKey)
  {
  }

  public BasicHttpCommunicationPort(int? port, string path, object service, Type contractType, string resourceKey = null)
    : base(port, path, service, contractType, StandardBindings.CreateDefaultHttpSoap11BindingWithoutProtection(), resourceKey: resourceKey)
  {
  }

  #endregion
}
