// Part of the sign-in stand-in (see LoginSecurityProvider.cs): the security binding of this machine.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Talranor.Hosting;
using Talranor.Security;
using Talranor.Services;
using Talranor.Services.Bindings;

namespace Talranor.Login
{
	/// <summary>
	/// The binding of this application to the sign-in stand-in: the directory service its settings
	/// name on this machine, and no certificates or keys.
	/// </summary>
	public class LocalSecurityBinding : ISecurityBinding
	{
		public LocalSecurityBinding(LoginSettings settings)
		{
			FederationGuid = settings.FederationGuid;
			if (settings.DirectoryServiceAddress != null)
			{
				DirectoryServiceAddress = new ServiceAddressInfo(settings.DirectoryServiceAddress, StandardBindings.DefaultHttpApiJsonBindingName, "HTTP JSON");
			}
		}

		public bool IsAvailable => true;

		public string LegacyLoginKey => null;

		public string ApplicationInstanceName => ApplicationInstance.ApplicationInstanceId;

		public string FederationGuid { get; }

		public string Realm => null;

		public ServiceAddressInfo SecurityServiceBaseAddress => null;

		public Uri PublicOpenIdConnectUrl => null;

		public Uri PublicOAuthTokenUrl => null;

		public Uri PublicOAuthAuthorizationUrl => null;

		public ServiceAddressInfo SecurityTokenServiceAddress => null;

		public EndpointAddress SecurityTokenServiceEndpointAddress => null;

		/// <summary>Reached through <see cref="DirectoryServiceClient"/>.</summary>
		public ServiceAddressInfo DirectoryServiceAddress { get; }

		public Uri ApplicationInstallServiceAddress => null;

		public string LoginServiceAddress => null;

		public SecurityKeyValue OwnPublicKey => null;

		public AsymmetricAlgorithm OwnPrivateKey => null;

		public X509Certificate2 ApplicationClientCertificate => null;

		public X509Certificate2 ApplicationServiceCertificate => null;

		public void OverrideExternalAddress(string loginServiceExternalOverride)
		{
			throw new NotSupportedException();
		}

		public void BindCustomSecurity(byte[] securityBinding, string customAddress, string externalCustomAddress)
		{
			throw new NotSupportedException();
		}
	}
}
