// STAND-IN for the directory service (IDirectoryService), which is not part of this project. It
// keeps the application instances that hosts publish, with their service ports, and answers
// Search from them, GetCurrentActor from the caller's login and Test as available. It speaks the
// "http-json-1" form of the sign-in stand-in's DirectoryServiceClient: each operation is a POST of
// its argument as JSON to <address>/<operation>, the caller's login in the X-Actor header.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Miroto.Data;
using Talranor.Diagnostics.Contract;
using Talranor.Services;
using Talranor.Services.ServiceDirectory;

namespace Talranor.DirectoryServer
{
	public class DirectoryServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly Dictionary<string, ApplicationInstanceMetaInfo> instances = new Dictionary<string, ApplicationInstanceMetaInfo>();

		/// <param name="prefix">The address to serve, e.g. http://localhost:23570/directory/.</param>
		public DirectoryServer(string prefix)
		{
			listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
		}

		public void Start()
		{
			listener.Start();
			new Thread(Serve) { IsBackground = true, Name = "Directory stand-in" }.Start();
		}

		public void Dispose()
		{
			listener.Close();
		}

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception) when (!listener.IsListening)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Answer(context));
			}
		}

		private void Answer(HttpListenerContext context)
		{
			string body;
			using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
				body = reader.ReadToEnd();

			try
			{
				object result = Run(context.Request.Url.Segments.Last(), body, context.Request.Headers["X-Actor"]);
				Write(context.Response, HttpStatusCode.OK, Json.Stringify(result, false));
			}
			catch (Exception ex)
			{
				Write(context.Response, HttpStatusCode.InternalServerError, ex.Message);
			}
		}

		private object Run(string operation, string argument, string actor)
		{
			switch (operation)
			{
				case "Test":
					return BasicEndpointTestServiceResponse.CreateAvailableResponse();
				case "PublishApplicationInstance":
					var definition = Json.Parse<ApplicationInstanceMetaInfo>(argument);
					lock (instances)
						instances[definition.Guid] = definition;
					Console.WriteLine("Published " + definition.Application?.SystemName + " (" + definition.Guid + ") with " + (definition.ServicePorts?.Length ?? 0) + " ports");
					return null;
				case "Search":
					var query = Json.Parse<DirectoryQuery>(argument);
					lock (instances)
						return instances.Values
							.Where(i => query.FederationMemberGuid == null || string.Equals(i.FederationGuid, query.FederationMemberGuid, StringComparison.OrdinalIgnoreCase))
							.SelectMany(i => i.ServicePorts ?? new ServicePortInfo[0])
							.Where(p => query.ServiceContract == null || string.Equals(p.Contract?.SystemName, query.ServiceContract, StringComparison.OrdinalIgnoreCase))
							.ToArray();
				case "GetCurrentActor":
					return Json.Parse<LoginActor>(actor ?? throw new InvalidOperationException("The call carries no login."));
				default:
					throw new NotSupportedException("Operation " + operation);
			}
		}

		private static void Write(HttpListenerResponse response, HttpStatusCode status, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			response.StatusCode = (int)status;
			response.ContentType = "application/json";
			response.OutputStream.Write(bytes, 0, bytes.Length);
			response.Close();
		}
	}
}
