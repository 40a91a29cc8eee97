/*
 * WCF activation uses this factory to build service hosts that accept issued tokens. The base
 * factory creates the host, then this code requires an enabled security provider and a complete
 * security binding. It checks the binding's application certificate and installs it as the service
 * credential.
 */
using System.IdentityModel.Selectors;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Security;
using Talranor.Security;

namespace Talranor.Services.Network;

public class CertificateCredentialsHostServiceFactory : ServiceHostFactory
{
  public override ServiceHostBase CreateServiceHost(string constructorString, System.Uri[] baseAddresses)
  {
    ServiceHostBase host = base.CreateServiceHost(constructorString, baseAddresses);

    // Because throwIfNotEnabled is set, a disabled provider stops host creation at this point.
    Talranor.Security.Providers.ISecurityProvider provider = SecurityServices.GetProvider(throwIfNotEnabled: true);
    ISecurityBinding securityBinding = SecurityServices.GetSecurityBinding(
      throwIfMissing: true, returnIncompleteSecurityBinding: false);

    Cryptography.CheckServiceCertificate(securityBinding.ApplicationServiceCertificate);

    Hosting.Debugging.WriteLine("Creating " + constructorString + " host using certificate " + securityBinding.ApplicationServiceCertificate.Thumbprint + " (" + securityBinding.ApplicationServiceCertificate?.Subject + ")");

    host.Credentials.ServiceCertificate.Certificate = securityBinding.ApplicationServiceCertificate;
    // Token issuers are matched against the two known certificates added below, the token
    // service's and the application's, with chain validation, revocation checking and audience URI
    // checks turned off.
    host.Credentials.IssuedTokenAuthentication.CertificateValidationMode = X509CertificateValidationMode.None;
    host.Credentials.IssuedTokenAuthentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
    host.Credentials.IssuedTokenAuthentication.KnownCertificates.Add(securityBinding.SecurityTokenServiceAddress.Certificate);
    host.Credentials.IssuedTokenAuthentication.KnownCertificates.Add(securityBinding.ApplicationServiceCertificate);
    host.Credentials.IssuedTokenAuthentication.AudienceUriMode = AudienceUriMode.Never;
    
    return host;
  }
}
