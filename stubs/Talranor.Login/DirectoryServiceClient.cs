// Part of the sign-in stand-in (see LoginSecurityProvider.cs): the client of the directory
// stand-in (stubs/DirectoryServer), which the security binding names under the binding
// "http-json-1". Each operation is a POST of its argument as JSON to <address>/<operation>; the
// caller's login travels in the X-Actor header.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Miroto.Data;
using Talranor.Diagnostics.Contract;
using Talranor.Security;
using Talranor.Services;
using Talranor.Services.Network;
using Talranor.Services.ServiceDirectory;

namespace Talranor.Login
{
	public class DirectoryServiceClient : IDirectoryService
	{
		public const string ActorHeader = "X-Actor";

		private readonly Uri address;
		private readonly IdentityContext identityContext;

		public DirectoryServiceClient(Uri address, IdentityContext identityContext)
		{
			this.address = address;
			this.identityContext = identityContext;
		}

		/// <summary>
		/// Lets ServiceConnectionFactory build this client for addresses of the "http-json-1" binding.
		/// </summary>
		public static void Install()
		{
			ServiceConnectionFactory.RegisterWebApiClientFactory<IDirectoryService>((address, options, port, identity) =>
				new ServiceClient<IDirectoryService>(new DirectoryServiceClient(address.Address, identity), address, identity, port));
		}

		public ServicePortInfo[] Search(DirectoryQuery query) => Post<ServicePortInfo[]>("Search", query);

		public Task<ServicePortInfo[]> SearchAsync(DirectoryQuery query) => Task.Run(() => Search(query));

		public void PublishApplicationInstance(ApplicationInstanceMetaInfo definition) => Post<object>("PublishApplicationInstance", definition);

		public LoginActor GetCurrentActor() => Post<LoginActor>("GetCurrentActor", null);

		public BasicEndpointTestServiceResponse Test(BasicEndpointTestServiceRequest request) => Post<BasicEndpointTestServiceResponse>("Test", request);

		private T Post<T>(string operation, object argument)
		{
			var request = (HttpWebRequest)WebRequest.Create(address.ToString().TrimEnd('/') + "/" + operation);
			request.Method = "POST";
			request.ContentType = "application/json";
			var ticket = identityContext?.GetLoginTicket();
			if (ticket != null)
			{
				request.Headers[ActorHeader] = Json.Stringify(new LoginActor(0, ticket.FederationDisplayName, ticket.FederationGuid, ticket.Guid, ticket.Name, ticket.DisplayName), false);
			}
			byte[] body = Encoding.UTF8.GetBytes(Json.Stringify(argument, false));
			using (var stream = request.GetRequestStream())
				stream.Write(body, 0, body.Length);

			try
			{
				using (var response = request.GetResponse())
				using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
					return Json.Parse<T>(reader.ReadToEnd());
			}
			catch (WebException ex) when (ex.Response is HttpWebResponse response && response.StatusCode == HttpStatusCode.InternalServerError)
			{
				using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
					throw new InvalidOperationException("The directory service failed: " + reader.ReadToEnd(), ex);
			}
		}
	}
}
