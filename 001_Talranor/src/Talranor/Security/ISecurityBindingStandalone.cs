using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Talranor.Services;

namespace Talranor.Security
{
	/// <summary>
	/// General interface for a requried and activated security instance.
	/// </summary>
	public interface ISecurityBindingStandalone
	{
		/// <summary>
		/// Indicates that the current installation is activated.
		/// </summary>
		bool IsAvailable { get; }

		/// <summary>
		/// Unique guid of the current federation.
		/// </summary>
		string FederationGuid { get; }

		/// <summary>
		/// Display name of the federation, alongside its guid.
		/// </summary>
		string FederationName { get; }

		/// <summary>
		/// Provides access to the directory service address for this installation.
		/// </summary>
		ServiceAddressInfo DirectoryServiceAddress { get; }

		/// <summary>
		/// Provides access to the end point address of the SecuLink installations STS.
		/// </summary>
		ServiceAddressInfo SecurityTokenServiceAddress { get; }

		/// <summary>
		/// Provides access to the SecurityTokenServiceAddress in a format suitable for direct use.
		/// </summary>
		EndpointAddress SecurityTokenServiceEndpointAddress { get; }

		/// <summary>
		/// Binding used to talk to the token issuer at SecurityTokenServiceAddress.
		/// </summary>
		WSHttpBinding IssuerBinding { get; }

	}
}
