using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Talranor.Services;

namespace Talranor.Security
{
	/// <summary>
	/// General interface for a requried and activated security instance.
	/// </summary>
	public interface ISecurityBinding
	{
		/// <summary>
		/// Indicates that the current installation is activated.
		/// </summary>
		bool IsAvailable { get; }

		/// <summary>
		/// Provides access to all software paths that are necessary for a SecuLink installation to work, but in a format so that they are compatible with legacy code.
		/// </summary>
		string LegacyLoginKey { get; }

		/// <summary>
		/// Provides a name to an application instance.
		/// </summary>
		string ApplicationInstanceName { get; }

		/// <summary>
		/// Provides access to the unique guid of the current federation and SecuLink installation.
		/// </summary>
		string FederationGuid { get; }

		/// <summary>
		/// Provides the current federations realm site name.
		/// </summary>
		string Realm { get; }

		/// <summary>
		/// Provides access to the base address for the current SecuLink installation and federation.
		/// </summary>
		ServiceAddressInfo SecurityServiceBaseAddress { get; }

		/// <summary>
		/// Provides the public url for the OpenIdConnect endpoint.
		/// </summary>
		Uri PublicOpenIdConnectUrl { get; }

		/// <summary>
		/// Public token endpoint for OAuth clients, as opposed to internal service addresses.
		/// </summary>
		Uri PublicOAuthTokenUrl { get; }

		/// <summary>
		/// Public authorization endpoint where OAuth clients send users to sign in.
		/// </summary>
		Uri PublicOAuthAuthorizationUrl { get; }

		/// <summary>
		/// Provides access to the end point address of the SecuLink installations STS.
		/// </summary>
		ServiceAddressInfo SecurityTokenServiceAddress { get; }

		/// <summary>
		/// Provides access to the SecurityTokenServiceAddress in a format suitable for direct use.
		/// </summary>
		EndpointAddress SecurityTokenServiceEndpointAddress { get; }

		/// <summary>
		/// Provides access to the directory service address for this installation.
		/// </summary>
		ServiceAddressInfo DirectoryServiceAddress { get; }

		/// <summary>
		/// Provides access to the end point address of the SecuLink installations ApplicationInstallationService.
		/// </summary>
		Uri ApplicationInstallServiceAddress { get; }

		/// <summary>
		/// Provides access to the base web address of the SecuLink installation.
		/// </summary>
		string LoginServiceAddress { get; }

		/// <summary>
		/// Provides access to the public key belonging to this application instance based on its identity.
		/// </summary>
		SecurityKeyValue OwnPublicKey { get; }

		/// <summary>
		/// Provides access to the private key belonging to this application instance based on its identity.
		/// </summary>
		AsymmetricAlgorithm OwnPrivateKey { get; }

		/// <summary>
		/// Provides access to the client certificate used by this application instance.
		/// </summary>
		X509Certificate2 ApplicationClientCertificate { get; }

		/// <summary>
		/// Provides access to the service certificate used by this application instance.
		/// </summary>
		X509Certificate2 ApplicationServiceCertificate { get; }

		#region Original Methods

		/// <summary>
		/// Replaces the externally visible login service address, for hosts reached through a
		/// different public address.
		/// </summary>
		void OverrideExternalAddress(string loginServiceExternalOverride);

		#endregion

		#region Custom Security Methods

		/// <summary>
		/// Binds from a raw security binding blob plus an internal and an external address instead
		/// of the normal activation.
		/// </summary>
		void BindCustomSecurity(byte[] securityBinding, string customAddress, string externalCustomAddress);

		#endregion
	}
}
