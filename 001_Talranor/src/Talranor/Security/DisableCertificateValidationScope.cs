/*
 * Lets a thread accept server certificates that fail validation while a scope is alive. The
 * constructor installs one shared callback on ServicePointManager and records the scope in a
 * per-thread field, the callback reads that field on whichever thread runs it, and Dispose clears
 * it.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;


namespace Talranor.Security
{
	public class DisableCertificateValidationScope : IDisposable
	{
		static DisableCertificateValidationScope()
		{
			// Certificates with no policy errors always pass; failing ones pass only if the
			// invoking thread has an active scope.
			handler = (s, certificate, chain, sslPolicyErrors) => 
			{
				// If there are no errors then the default handler won't be used
				// If IsAnyScopeActive, then everything should be OK!
				return sslPolicyErrors != SslPolicyErrors.None ? IsAnyScopeActive : true;
			};
		}

		private static RemoteCertificateValidationCallback handler;
		[ThreadStatic]
		private static DisableCertificateValidationScope current;
		private bool isActive = true;

		public DisableCertificateValidationScope()
		{
			EnsureInstalled();

			// Scopes do not nest: a second one on the same thread throws until the first is
			// disposed.
			if (IsAnyScopeActive)
				throw new InvalidOperationException("DisableCertificateValidation already enabled.");
			current = this;
		}

		public void Dispose()
		{
			if (isActive)
			{
				current = null;
				isActive = false;
			}
		}
		private static bool IsAnyScopeActive
		{
			get { return current != null && current.isActive; }
		}
		private static void EnsureInstalled()
		{
			if (ServicePointManager.ServerCertificateValidationCallback != handler)
			{
				// An earlier non-null callback is reported, then replaced rather than chained.
				if (ServicePointManager.ServerCertificateValidationCallback != null)
					ExceptionReporting.ReportOneWay(new InvalidOperationException("Warning: DisableCertificateValidationScope will override the currently set ServicePointManager.ServerCertificateValidationCallback. The property has previously been set to " + ServicePointManager.ServerCertificateValidationCallback.GetType().FullName + "."));
				ServicePointManager.ServerCertificateValidationCallback = handler;
			}
		}
	}
}
