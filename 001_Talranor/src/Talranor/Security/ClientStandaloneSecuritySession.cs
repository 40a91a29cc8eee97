using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Talranor;
using Talranor.Services;
using Talranor.Services.Bindings;
using Talranor.Services.Network;
using Talranor.Services.ServiceDirectory;

namespace Talranor.Security
{
	/// <summary>
	/// This class handles all clients with the Windows Identity Foundation architecture for authentication and authorization.
	/// </summary>
	public static class ClientStandaloneSecuritySession
	{
		/// <summary>
		/// Establishes a security context. This will perform security discovery using DNS, then logon using the specified
		/// collection of parameters. The return endpoint will be the same as the address for the endpoint from which the
		/// information was retrieved.
		/// </summary>
		/// <param name="domainName">Specify a domain name, for testing.</param>
		/// <param name="loginAddress">Specify a login-address, for testing.</param>
		public static StandaloneUserIdentityContext Logon(string domainName = null, string loginAddress = null)
		{
			string url;
			Talranor.Security.SecurityDiscoveryResponse res;

			// An explicit login address skips DNS discovery, and domainName may then remain null.
			if (loginAddress != null)
			{
				// No login-discovery possible, since we're providing the address ourselves.
				url = Talranor.Web.Url.Combine(loginAddress, "public/services/sts/1/ws-http-wi/SecurityDiscoveryService.svc");
			}
			else
			{
				if (domainName == null)
				{
					// First try with forest name
					domainName = NetworkServices.GetCurrentDomainForestName();
					// Falls back to the first non-empty DNS suffix of any network interface, in
					// enumeration order.
					if (domainName == null)
					{
						// Fallback - assuming single domain (no AD forest).
						domainName = NetworkInterface.GetAllNetworkInterfaces().Select(i => i.GetIPProperties().DnsSuffix).FirstOrDefault(i => !String.IsNullOrEmpty(i));
					}
					if (domainName == null)
						throw new HumanErrorException(("The current Windows user is not a member of a domain."));
				}

				// The first string of the TXT record at this name is used as the discovery service
				// URL; any other entries are ignored.
				string srvRecord = "_login_discovery._miroto." + domainName;
				try
				{
					string [] dnsNameList = NetworkServices.GetDnsTxtRecord(srvRecord);
					if (dnsNameList == null || dnsNameList.Length == 0)
						throw new InvalidOperationException("Unable to retrieve dns txt record " + srvRecord + " (returned 0 records).");

					url = dnsNameList[0];
				}
				catch (System.Threading.ThreadAbortException) { throw; }
				catch (Exception ex)
				{
					// The user sees the localized message, while the inner exception carries the
					// technical detail.
					throw new HumanErrorException(string.Format("Det gick inte att hitta Login-tjänsten för Active Directory domänen {0}. Kontakta en systemadministratör för mer information.", domainName), new ApplicationException(string.Format("Txt record lookup failed for dns-name '{0}'.", srvRecord), ex));
				}
			}

			try
			{
				EndpointAddress address = new EndpointAddress(url);

				// HTTPS addresses get the transport-secured binding; any other scheme gets the
				// plain HTTP one.
				WSHttpBinding binding = address.Uri.Scheme == "https" ? StandardBindings.CreateDefaultWSHttpsWindowsIntegratedBinding() : StandardBindings.CreateDefaultWSHttpWindowsIntegratedBinding();
				ChannelFactory<ISecurityDiscoveryService> cf = new System.ServiceModel.ChannelFactory<Talranor.Security.ISecurityDiscoveryService>(binding, address);
				var p = cf.CreateChannel();
				res = p.Discover();
			}
			catch (System.Threading.ThreadAbortException) { throw; }
			catch (Exception e)
			{
				throw new HumanErrorException(string.Format("Det går inte att logga in just nu. Prova igen om om några minuter."), new ApplicationException(string.Format("Unable to retrieve meta-data from {0}, domain: {1}.", url, domainName), e));
			}

			// Only process Windows Integrated authentication for now.
			if (res.WindowsIntegrated != null)
			{
				SecurityDiscoveryBinding securityDiscovery = res.WindowsIntegrated;

				Uri sts = new Uri(url);

				var sdb = res.WindowsIntegrated;

				// The STS address is rewritten to the host the client used to reach discovery.
				// Scheme, port and path are kept, and the query is dropped.
				securityDiscovery.SecurityTokenServiceAddress.AddressData = ReplaceHostName(securityDiscovery.SecurityTokenServiceAddress.AddressData, sts.Host);
				WSHttpBinding binding = new Uri(securityDiscovery.SecurityTokenServiceAddress.AddressData).Scheme == "https" ? StandardBindings.CreateDefaultWSHttpsWindowsIntegratedBinding() : StandardBindings.CreateDefaultWSHttpWindowsIntegratedBinding();

				SecurityBindingStandalone sb = new SecurityBindingStandalone(true, sdb.FederationMemberGuid, sdb.FederationMemberName, securityDiscovery.DirectoryServiceAddress, securityDiscovery.SecurityTokenServiceAddress, binding);

				StandaloneUserIdentityContext standaloneSecurityContext = new StandaloneUserIdentityContext(sb);
				// The new context is made current so that GetCurrentActor resolves against it; the
				// scope ends before the method returns.
				using (IdentityScope.BeginOnCurrentThread(standaloneSecurityContext, false))
				{
					// Validate that the actor binding is set.
					Talranor.Actor actor = DirectoryServices.GetCurrentActor();
					if (actor == null)
						throw new ApplicationException("DirectoryServices.GetCurrentActor returned null.");

					standaloneSecurityContext.Actor = actor;
				}
				return standaloneSecurityContext;
			}

			// Reached when discovery returns no WindowsIntegrated entry.
			throw new HumanErrorException(string.Format("The Miroto Login Service for the domain '{0}' does not support Windows Integrated authentication.", domainName));
		}

		private static string ReplaceHostName(string address, string newHostname)
		{
			Uri u = new Uri(address);
			return u.Scheme + "://" + newHostname + (u.Port == 80 && u.Scheme == "http" ? "" : ":" + u.Port) + u.AbsolutePath;
		}
	}
}
