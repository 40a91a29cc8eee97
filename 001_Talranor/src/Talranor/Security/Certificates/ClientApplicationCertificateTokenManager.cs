/*
 * Supplies WCF with token providers and authenticators for the certificate credentials behavior.
 * For issued-token requirements, when a cache is present, it takes the provider the base manager
 * builds and wraps it in CachedIssuedSecurityTokenProvider together with the cache and the
 * credentials. All other provider requests go to the base manager. Authenticators for the X.509
 * certificate token type are built here directly, with no out-of-band resolver, and all other
 * token types are left to the base class.
 */
using System;
using System.IdentityModel.Selectors;
using System.ServiceModel;
using System.ServiceModel.Security.Tokens;
using Talranor.Security.Cache;

namespace Talranor.Security.Certificates
{
	public class ClientApplicationCertificateTokenManager : ClientCredentialsSecurityTokenManager
	{
		private readonly SecurityTokenCache tokenCache;
		private readonly ClientApplicationCertificateCredentials clientCertificateCredentials;

		public ClientApplicationCertificateTokenManager(SecurityTokenCache tokenCache, 
			ClientApplicationCertificateCredentials clientCertificateCredentials)
			: base(clientCertificateCredentials)
		{
			this.tokenCache = tokenCache;
			this.clientCertificateCredentials = clientCertificateCredentials;
		}

		public override SecurityTokenProvider CreateSecurityTokenProvider(SecurityTokenRequirement tokenRequirement)
		{
			if (tokenRequirement == null)
				throw new ArgumentNullException("tokenRequirement");

			// With a null cache the wrapping is skipped, and the plain base provider below is
			// returned even for issued tokens.
			if (IsIssuedSecurityTokenRequirement(tokenRequirement) && tokenCache != null)
			{
				IssuedSecurityTokenProvider issuedSecurityTokenProvider =
					(IssuedSecurityTokenProvider)base.CreateSecurityTokenProvider(tokenRequirement);

				CachedIssuedSecurityTokenProvider tokenProvider = new CachedIssuedSecurityTokenProvider(tokenCache,
					issuedSecurityTokenProvider, clientCertificateCredentials);
				return tokenProvider;
			}

			return base.CreateSecurityTokenProvider(tokenRequirement);
		}

		public override SecurityTokenAuthenticator CreateSecurityTokenAuthenticator(SecurityTokenRequirement tokenRequirement,
			out SecurityTokenResolver outOfBandTokenResolver)
		{
			if (tokenRequirement == null)
				throw new ArgumentNullException("tokenRequirement");

			// This matches the X.509 certificate token type string. The out parameter must still
			// be assigned on this path, so it is set to null.
			if (tokenRequirement.TokenType == "http://schemas.microsoft.com/ws/2006/05/identitymodel/tokens/X509Certificate")
			{
				outOfBandTokenResolver = null;
				return new X509SecurityTokenAuthenticator(X509CertificateValidator.None);
			}

			return base.CreateSecurityTokenAuthenticator(tokenRequirement, out outOfBandTokenResolver);
		}
	}
}
