using System;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using Talranor;
using Talranor.Services;

namespace Miroto.Pm.Api.Infrastruktur
{
	/// <summary>
	/// Contract behavior that works only on the client side. It adds the fault-mapping inspector,
	/// and its dispatch, binding and validation hooks do nothing.
	/// </summary>
	public class FastighetApiExceptionBehavior : Attribute, IContractBehavior
	{
		void IContractBehavior.ApplyClientBehavior(ContractDescription contract, ServiceEndpoint endpoint, ClientRuntime runtime)
		{
			this.ApplyClientBehavior(runtime);
		}

		void IContractBehavior.ApplyDispatchBehavior(ContractDescription contract, ServiceEndpoint endpoint, DispatchRuntime runtime)
		{
		}

		private void ApplyClientBehavior(ClientRuntime runtime)
		{
			// An inspector of the base type, or of any type derived from it, is already there, so
			// the method stops. Adding a second one would inspect each reply twice.
			foreach (IClientMessageInspector mi in runtime.MessageInspectors)
			{
				if (mi is Talranor.Services.ClientExceptionMarshallingMessageInspector)
					return;
			}

			// This check looks for this specific subclass before one is added.
			foreach (IClientMessageInspector mi in runtime.MessageInspectors)
			{
				if (mi is FastighetApiExceptionMarshallingMessageInspector)
					return;
			}

			// Only one inspector is added per client runtime, because both loops above return as
			// soon as a match is found.
			runtime.MessageInspectors.Add(new FastighetApiExceptionMarshallingMessageInspector());
		}

		public void AddBindingParameters(System.ServiceModel.Description.ContractDescription contractDescription, System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
		{
		}

		public void Validate(System.ServiceModel.Description.ContractDescription contractDescription, System.ServiceModel.Description.ServiceEndpoint endpoint)
		{
		}
	}

	/// <summary>
	/// Undersöker om ett tjänsteanropss returvärde är en exception.
	/// </summary>
	public class FastighetApiExceptionMarshallingMessageInspector : Talranor.Services.ClientExceptionMarshallingMessageInspector
	{
		/// <summary>
		/// Undersöker returvärdet och kastar en exception om den kontrollen misslyckas.
		/// </summary>
		/// <param name="requestState"></param>
		/// <param name="reader"></param>
		/// <param name="reply"></param>
		/// <param name="fault"></param>
		protected override void ThrowException(ClientExceptionRequestState requestState, XmlDictionaryReader reader, System.ServiceModel.Channels.Message reply, MessageFault fault)
		{
			// The base class runs first. If it throws for a fault it recognises, the login checks
			// below are never reached.
			base.ThrowException(requestState, reader, reply, fault);

			// Both the local name and the namespace must match. An element with the same name in
			// another namespace falls through without a mapped exception.
			if (reader.Name == "FelaktigaInloggningsuppgifterFault" && reader.NamespaceURI == "http://schemas.vendor.example/x1/core/ws/1")
			{
				// The service's reason text is used when there is one. Otherwise a fixed
				// wrong-username-or-password message is used.
				throw new Talranor.Services.NotSignedInException(GetMessage(fault) ?? "Fel användarnamn eller lösenord");
			}
			// An expired or terminated session becomes NotAuthenticatedException rather than
			// NotSignedInException, so callers can tell the two cases apart.
			if (reader.Name == "OgiltigInloggningssessionFault" && reader.NamespaceURI == "http://schemas.vendor.example/x1/core/ws/1")
			{
				throw new Talranor.NotAuthenticatedException(GetMessage(fault) ?? "The provided session is no longer valid since it has expired or has been terminated due to a user initiated log off");
			}
		}

		/// <summary>
		/// Returns the text of the first reason translation. It returns null when the reason has no
		/// translations, which lets callers fall back to their fixed message.
		/// </summary>
		private static string GetMessage(MessageFault fault)
		{
			return fault.Reason.Translations.FirstOrDefault()?.Text;
		}
	}

	/// <summary>
	/// Slår på sessionshantering vid anrop till en webbtjänst genom att skicka med en inloggningsnyckel i ett header.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class FastighetApiInloggningClientBehavior : System.Attribute, System.ServiceModel.Description.IEndpointBehavior
	{
		#region Fält
		/// <summary>
		/// The factory is kept rather than a context, so the session can change between calls on
		/// the same client.
		/// </summary>
		private IKlientkontextFabrik klientKontextFabrik;
		#endregion

		#region Konstruktorer
		/// <summary>
		/// Skapar en ny instans av typen <see cref="FastighetApiInloggningClientBehavior"/>
		/// </summary>
		/// <param name="klientKontextFabrik">Fabrik som skapar klientkontexten som skickas med då anrop sker via instansen som skapats med detta beteende</param>
		public FastighetApiInloggningClientBehavior(IKlientkontextFabrik klientKontextFabrik)
		{
			this.klientKontextFabrik = klientKontextFabrik;
		}
		#endregion

		#region IEndpointBehavior Members
		/// <summary>
		/// Lägger till bindings-parametrar till bindningen <c>bindingParameters</c>.
		/// </summary>
		/// <param name="endpoint">Aktuell tjänsteslutpunkt.</param>
		/// <param name="bindingParameters">Alla parametrar som stöder bindningen.</param>
		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		/// <summary>
		/// Adderar meddelandehuvuden för inloggning till alla anrop tjänsteslutpunkten gör.
		/// </summary>
		/// <param name="endpoint">Aktuell tjänsteslutpunkt.</param>
		/// <param name="clientRuntime">Den runtime som anropar slutpunkten.</param>
		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			// One inspector is created per client runtime, and it shares this behavior's factory.
			FastighetApiInloggningClientBehaviorClientBehavior clientBehavior = new FastighetApiInloggningClientBehaviorClientBehavior(this.klientKontextFabrik);
			clientRuntime.MessageInspectors.Add(clientBehavior);
		}
		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		/// <summary>
		/// Validerar tjänsteslutpunkten.
		/// </summary>
		/// <param name="endpoint">Aktuell tjänsteslutpunkt.</param>
		public void Validate(ServiceEndpoint endpoint)
		{
		}
		#endregion
		#region class FastighetApiInloggningClientBehaviorClientBehavior
		/// <summary>
		/// Klass som lägger till huvud för sessionshantering i anropet som görs
		/// </summary>
		private class FastighetApiInloggningClientBehaviorClientBehavior : IClientMessageInspector
		{
			#region Fält
			private readonly IKlientkontextFabrik klientKontextFabrik;
			#endregion

			#region Konstruktorer
			/// <summary>
			/// Skapar en ny instans av typen FastighetApiInloggningClientBehaviorClientBehavior
			/// </summary>
			/// <param name="klientKontextFabrik">Fabrik som skapar klientkontexten som skickas med då anrop sker via instansen som skapats med detta beteende</param>
			public FastighetApiInloggningClientBehaviorClientBehavior(IKlientkontextFabrik klientKontextFabrik)
			{
				this.klientKontextFabrik = klientKontextFabrik;
			}
			#endregion

			#region IClientMessageInspector Members
			/// <summary>
			/// Lägger till ett huvud med klientkontexten i anropet
			/// </summary>
			/// <param name="request">Anropet</param>
			/// <param name="channel">Kanalen och hanteras</param>
			/// <returns>Ingenting för detta behov</returns>
			public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
			{
				// A fresh context is asked for on every send, so each call carries the current
				// session and not one captured when the client was set up.
				DataContracts.Klientkontext klientKontext = this.klientKontextFabrik.SkapaKlientKontext();

				// The context travels as a SOAP header named "Inloggning", serialized through its
				// data contract.
				MessageHeader header = MessageHeader.CreateHeader("Inloggning", "http://schemas.miroto.se/x1/pm/fastighet/ws/1", klientKontext);
				request.Headers.Add(header);

				// No correlation state is needed because AfterReceiveReply does nothing.
				return null;
			}

			public void AfterReceiveReply(ref Message reply, object correlationState)
			{
			}
			#endregion
		}
		#endregion
	}

	/// <summary>
	/// Representerar ett det anpassade anrop som gör att anrop som görs i klienten sker anonymt i vår autentiseringsmiljö.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class FastighetApiNyckelClientBehavior : System.Attribute, System.ServiceModel.Description.IEndpointBehavior
	{
		#region Konstruktorer
		/// <summary>
		/// This is an HTTP transport header, unlike the API key and language, which travel as SOAP
		/// headers.
		/// </summary>
		const string RayIdHeader = "X-Miroto-Ray-Id";
		private readonly string apiKey;
		private readonly Func<string> rayId;

		/// <summary>
		/// When rayId is null, no tracing header is ever added.
		/// </summary>
		public FastighetApiNyckelClientBehavior(string apiKey, Func<string> rayId = null)
		{
			this.apiKey = apiKey;
			this.rayId = rayId;
		}
		#endregion

		#region IEndpointBehavior Members
		/// <summary>
		/// Lägger till bindings-parametrar till bindningen <c>bindingParameters</c>.
		/// </summary>
		/// <param name="endpoint">Aktuell tjänsteslutpunkt.</param>
		/// <param name="bindingParameters">Alla parametrar som stöder bindningen.</param>
		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		/// <summary>
		/// Lägger till en inspektör som skickar med API-nyckeln i alla anrop.
		/// </summary>
		/// <param name="endpoint">Aktuell tjänsteslutpunkt.</param>
		/// <param name="clientRuntime">Den runtime som anropar slutpunkten.</param>
		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			// The key and the ray-id function are handed to a new inspector for each client
			// runtime.
			FastighetApiKeyClientMessageInspector fastighetApiKeyClientMessageInspector = new FastighetApiKeyClientMessageInspector(apiKey, rayId);
			clientRuntime.MessageInspectors.Add(fastighetApiKeyClientMessageInspector);
		}
		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		/// <summary>
		/// Validerar tjänsteslutpunkten.
		/// </summary>
		/// <param name="endpoint">Aktuell tjänsteslutpunkt.</param>
		public void Validate(ServiceEndpoint endpoint)
		{
		}
		#endregion
		#region class FastighetApiKeyClientMessageInspector
		/// <summary>
		/// Klass som hanterar API-nyckeln som ska skickas med i http-huvudet för alla anrop som görs
		/// </summary>
		private class FastighetApiKeyClientMessageInspector : IClientMessageInspector
		{
			#region Fält
			private readonly string apiKey;
			private readonly Func<string> rayId;
			#endregion
			#region Konstruktorer
			/// <summary>
			/// Skapar en ny instans av typen FastighetApiKeyClientMessageInspector
			/// </summary>
			/// <param name="apiKey">Aktuell API-nyckel</param>
			/// <param name="rayId">Funktion som ger ray-id för anropet, eller null</param>
			public FastighetApiKeyClientMessageInspector(string apiKey, Func<string> rayId)
			{
				this.apiKey = apiKey;
				this.rayId = rayId;
			}
			#endregion

			public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
			{
				// Skriver ut API-nyckeln som ska användas varje anrop
				MessageHeader header = MessageHeader.CreateHeader("ApiNyckel", "http://schemas.miroto.se/x1/pm/fastighet/ws/1", apiKey);
				request.Headers.Add(header);
				// Skickar med lcid för språk
				MessageHeader langHeader = System.ServiceModel.Channels.MessageHeader.CreateHeader("Språk", "http://schemas.miroto.se/x1/pm/fastighet/ws/1", System.Threading.Thread.CurrentThread.CurrentUICulture.LCID.ToString(), false);
				request.Headers.Add(langHeader);

				// The function is called once per request, so each call can carry its own tracing
				// id.
				if (this.rayId != null)
				{
					var rayIdHeader = this.rayId();
					object deprecatedProperty;
					// An existing HTTP property is reused so that headers already placed on it are
					// kept. A ray id set earlier is not overwritten.
					if (request.Properties.TryGetValue(System.ServiceModel.Channels.HttpRequestMessageProperty.Name, out deprecatedProperty))
					{
						var httpRequest = deprecatedProperty as System.ServiceModel.Channels.HttpRequestMessageProperty;
						if (string.IsNullOrEmpty(httpRequest.Headers[RayIdHeader]))
							httpRequest.Headers[RayIdHeader] = rayIdHeader;
					}
					else
					{
						// There is no HTTP property yet, so one is created holding only the ray id
						// header.
						var httpRequest = new System.ServiceModel.Channels.HttpRequestMessageProperty();
						httpRequest.Headers.Add(RayIdHeader, rayIdHeader);
						request.Properties.Add(System.ServiceModel.Channels.HttpRequestMessageProperty.Name, httpRequest);
					}
				}

				return null;
			}

            public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
            {
            }
		}
		#endregion
	}
}
