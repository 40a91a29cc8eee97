/*
 * Contract for turning an X509 certificate into a private or public security key, optionally
 * tagged with a key id.
 */
using System.Security.Cryptography.X509Certificates;
using Microsoft.IdentityModel.Tokens;

namespace Miroto.Common.Security.Keys
{
	public interface IKeyConverter
	{
		SecurityKey BuildPrivateSecurityKey(X509Certificate2 certificate, string keyId = null);
		
		SecurityKey BuildPublicSecurityKey(X509Certificate2 certificate, string keyId = null);
	}
}
