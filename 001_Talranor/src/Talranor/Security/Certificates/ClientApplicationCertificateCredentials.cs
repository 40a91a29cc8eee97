/*
 * Installs a custom client credentials behavior on a WCF service endpoint. Apply drops any
 * existing ClientCredentials behavior, builds an instance set up with the service and client
 * certificates, and adds it to the endpoint's behaviors. WCF later calls
 * CreateSecurityTokenManager on the behavior, which hands the shared SecurityTokenCache to
 * ClientApplicationCertificateTokenManager so that issued tokens can be cached there. CloneCore
 * carries the cache reference into copies. Without it, a cloned behavior would build a manager
 * with a null cache, and that manager would skip caching.
 */
using System;
using System.IdentityModel.Selectors;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using Talranor.Hosting;
using Talranor.Security.Cache;

namespace Talranor.Security.Certificates
{
    public class ClientApplicationCertificateCredentials : ClientCredentials
	{
		/// <summary>
		/// The shared cache given to each token manager that CreateSecurityTokenManager builds. It
		/// may be null, in which case the manager returns only the base providers.
		/// </summary>
		private readonly SecurityTokenCache tokenCache;

		public static void Apply(
			SecurityTokenCache tokenCache,
			ServiceEndpoint serviceEndPoint,
			X509Certificate2 defaultCertificate,
			Uri target,
			X509Certificate2 targetCertificate,
			X509Certificate2 clientCertificate,
			EndpointAddress securityTokenServiceEndpointAddress = null,
			System.Collections.Generic.IEnumerable<X509Certificate2> targetCertificateList = null)
		{
			// The existing default ClientCredentials behavior is removed so that the instance
			// added below supplies the endpoint's credentials.
			if (serviceEndPoint.Behaviors.Contains(typeof (ClientCredentials)))
			{
				serviceEndPoint.Behaviors.Remove(typeof (ClientCredentials));
			}

			ClientCredentials clientCertificateCredentials = new ClientApplicationCertificateCredentials(
				tokenCache,
				defaultCertificate,
				target,
				targetCertificate,
				clientCertificate,
				targetCertificateList,
				securityTokenServiceEndpointAddress);

			serviceEndPoint.Behaviors.Add(clientCertificateCredentials);
		}


		/// <summary>
		/// Sets the inherited ServiceCertificate, ClientCertificate and IssuedToken settings. When
		/// verbose debugging is on, the log lines read Thumbprint and Subject from
		/// defaultCertificate and, if target is set, from targetCertificate, so those must not be
		/// null then.
		/// </summary>
		private ClientApplicationCertificateCredentials(SecurityTokenCache tokenCache,
            X509Certificate2 defaultCertificate,
            Uri target,
            X509Certificate2 targetCertificate,
            X509Certificate2 clientCertificate,
			System.Collections.Generic.IEnumerable<X509Certificate2> targetCertificateList,
			EndpointAddress securityTokenServiceEndpointAddress)
		{
			this.tokenCache = tokenCache;

			if (Debugging.Verbose)
			{
				Debugging.WriteLine($"Setting {target} default certificate {defaultCertificate.Thumbprint} ({defaultCertificate.Subject})");
			}

			ServiceCertificate.DefaultCertificate = defaultCertificate;

			// A scoped certificate is registered only when a target URI is given. It applies to
			// calls to that URI, while DefaultCertificate covers every other service.
			if (target != null)
			{
				if (Debugging.Verbose)
				{
					Debugging.WriteLine($"Setting {target} scoped service certificate for {target} using certificate {targetCertificate.Thumbprint} ({targetCertificate.Subject})");
				}

				ServiceCertificate.ScopedCertificates.Add(target, targetCertificate);
			}

			ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.None;
			ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;
			ClientCertificate.Certificate = clientCertificate;
			// Tokens from the issuer are kept by WCF for at most 30 minutes, built as a TimeSpan
			// of 0 hours, 30 minutes and 0 seconds.
			IssuedToken.CacheIssuedTokens = true;
			IssuedToken.MaxIssuedTokenCachingTime = new TimeSpan(0, 30, 0);

		}

		/// <summary>
		/// Copy constructor used by CloneCore. base(other) copies the WCF credential settings, and
		/// the cache reference is copied by hand because the base class does not know about it.
		/// </summary>
		private ClientApplicationCertificateCredentials(ClientApplicationCertificateCredentials other)
			: base(other)
		{
			this.tokenCache = other.tokenCache;
		}

		protected override ClientCredentials CloneCore()
		{
			return new ClientApplicationCertificateCredentials(this);
		}

		/// <summary>
		/// WCF calls this to get the manager that builds token providers and authenticators. The
		/// manager receives both the cache and this credentials object.
		/// </summary>
		public override SecurityTokenManager CreateSecurityTokenManager()
		{
			return new ClientApplicationCertificateTokenManager(tokenCache, this);
		}
    }
}
