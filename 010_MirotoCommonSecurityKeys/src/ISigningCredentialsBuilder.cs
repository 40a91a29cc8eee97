/*
 * Contract for building token signing credentials either from an existing security key or from an
 * X509 certificate.
 */
using System.Security.Cryptography.X509Certificates;
using Microsoft.IdentityModel.Tokens;

namespace Miroto.Common.Security.Keys
{
	public interface ISigningCredentialsBuilder
	{
		SigningCredentials BuildSigningCredentials(SecurityKey signingKey);

		SigningCredentials BuildSigningCredentials(X509Certificate2 certificate);
	}
}
