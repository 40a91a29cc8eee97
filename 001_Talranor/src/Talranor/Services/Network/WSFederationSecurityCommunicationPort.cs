/*
 * Hosts a service over HTTP secured with a WS-Federation binding. The base constructor receives a
 * federation binding layered on the default certificate WS-HTTP binding and pointed at the
 * security provider's token service endpoint. The constructor then installs the application
 * certificate on the host and sets issued-token authentication the same way
 * CertificateCredentialsHostServiceFactory does.
 */
using System;
using System.IdentityModel.Selectors;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using Talranor.Security;
using Talranor.Security.Providers;
using Talranor.Services.Bindings;
using Talranor.Web;

namespace Talranor.Services.Network;

public class WsFederationSecurityCommunicationPort : HttpCommunicationPortBase
{

  public WsFederationSecurityCommunicationPort(
    int? port,
    string path,
    System.Type serviceType,
    System.Type contractType,
    StandardServiceBindingOptions options,
    string resourceKey = null)
    : base(port, path, serviceType,contractType, StandardBindings.CreateDefaultWSFederationBinding(StandardBindings.CreateDefaultWSHttpCertificateBinding(), SecurityServices.GetProvider(true).SecurityTokenServiceEndpointAddress, options), resourceKey: resourceKey)
  {
    // Runs after the base constructor, so Host exists, and before Open, so these credentials take
    // effect; a missing or incomplete security binding makes this call throw.
    ISecurityBinding securityBinding = SecurityServices.GetSecurityBinding(true, false);

    Cryptography.CheckServiceCertificate(securityBinding.ApplicationServiceCertificate);
    Host.Credentials.ServiceCertificate.Certificate = securityBinding.ApplicationServiceCertificate;
    Host.Credentials.IssuedTokenAuthentication.CertificateValidationMode = X509CertificateValidationMode.None;
    Host.Credentials.IssuedTokenAuthentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
    Host.Credentials.IssuedTokenAuthentication.KnownCertificates.Add(securityBinding.SecurityTokenServiceAddress.Certificate); 
    Host.Credentials.IssuedTokenAuthentication.KnownCertificates.Add(securityBinding.ApplicationServiceCertificate);
    Host.Credentials.IssuedTokenAuthentication.AudienceUriMode = AudienceUriMode.Never;
  }
}
