/*
 * A WCF client inspector. Before each request it adds ForwardedFor and DeviceKey SOAP headers
 * taken from the audit metadata and an HTTP ray id header, then returns the ray id and current
 * user as correlation state. WCF passes that state to AfterReceiveReply, which does nothing for
 * normal replies. For a fault it buffers the message, maps known fault details to
 * HumanErrorException, NotSignedInException, AccessDeniedException or MachineErrorException, and
 * also turns a Sender/NotSignedInFault code without a matching detail into NotSignedInException.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;
using Talranor;
using Talranor.Data;
using Talranor.Security;
using Miroto;

namespace Talranor.Services
{
	public class ClientExceptionMarshallingMessageInspector : IClientMessageInspector
	{
		private const string RayIdHeader = "X-Miroto-Ray-Id";

		public object BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			LoginTicket currentUser = SecurityServices.CurrentUser;
			AuditChangeSetInfo changeMetadata = AuditServices.RetrieveMetaData();
			
			// Both headers use the same diagnostics namespace.
			request.Headers.Add(new MessageHeader<string>(changeMetadata.ChangeSourceHost).GetUntypedHeader("ForwardedFor", "http://schemas.vendor.example/x1/diagnostics/ws/1"));
			request.Headers.Add(new MessageHeader<string>(changeMetadata.DeviceKey).GetUntypedHeader("DeviceKey", "http://schemas.vendor.example/x1/diagnostics/ws/1"));

			string rayId = Miroto.Common.Diagnostics.DiagnosticsContext.GetRayId();
			if (rayId != null)
			{
				// If an HTTP property is already on the request, a ray id header already there is
				// kept, and only an empty or missing one is filled.
				if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out object requestPropertyObject))
				{
					HttpRequestMessageProperty httpRequestProperty = requestPropertyObject as HttpRequestMessageProperty;
					if (string.IsNullOrEmpty(httpRequestProperty.Headers[RayIdHeader]))
						httpRequestProperty.Headers[RayIdHeader] = rayId;
				}
				else
				{
					var httpRequestProperty = new HttpRequestMessageProperty();
					httpRequestProperty.Headers.Add(RayIdHeader, rayId);
					request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestProperty);
				}
			}

			// The user is captured before sending, so a fault handled later can still reach the
			// ticket that made the call.
			ClientExceptionRequestState state = new ClientExceptionRequestState
			{
				RayId = rayId,
				CurrentUser = currentUser
			};

			return state;
		}

		public void AfterReceiveReply(ref Message reply, object state)
		{
			ClientExceptionRequestState requestState = (ClientExceptionRequestState)state;

			// Replies that are not faults pass through untouched.
			if (reply.IsFault)
			{
				// In case of faults, we need to buffer the response in order to work with the reply message
				// Replace original message with new, buffered copy.
				Message originalMessage;
				MessageFault fault;
				// A message body can be read only once, so the reply is buffered: one copy
				// replaces reply for WCF's later processing and the other is used to read the
				// fault here.
				using (MessageBuffer buffer = reply.CreateBufferedCopy(int.MaxValue))
				{
					reply = buffer.CreateMessage();
					originalMessage = buffer.CreateMessage();
				}

				// Continue processing fault:
				fault = MessageFault.CreateFault(originalMessage, 128 * 1024); // Allow detail-body of up to 128 Kb in size.
				if (fault.HasDetail)
				{
					XmlDictionaryReader reader = fault.GetReaderAtDetailContents();
					using (reader)
					{
						// Returns normally when the detail root matches none of the known
						// contracts; processing then goes on to the subcode check below.
						ThrowException(requestState, reader, reply, fault);
					}
				}

				// Look for not-actualy-thrown NotSignedInFault.
				if (fault.Code.Name == "Sender" && fault.Code.SubCode != null && fault.Code.SubCode.Name == "NotSignedInFault")
				{
					throw new NotSignedInException(GetMessage(fault));
				}
			}
		}

		/// <summary>
		/// Chooses the exception by the detail root's element name and namespace, which must match
		/// the DataContract names of the fault classes. Unknown details fall through without
		/// throwing, and the method is virtual so subclasses can handle more of them.
		/// </summary>
		protected virtual void ThrowException(ClientExceptionRequestState requestState, System.Xml.XmlDictionaryReader reader, System.ServiceModel.Channels.Message reply, MessageFault fault)
		{
			// Check for known Miroto-enabled WCF exceptions...
			if (reader.Name == "HumanErrorFault" && reader.NamespaceURI == "http://schemas.vendor.example/x1/errors/ws/1")
			{
				DataContractSerializer serializer = new DataContractSerializer(typeof(HumanErrorFault));
				var messageObject = serializer.ReadObject(reader);
				var message = (HumanErrorFault)messageObject;
				HumanErrorException exception = new HumanErrorException(message.Message);
				exception.ErrorReportNumber = message.ErrorReportNumber;
				throw exception;
			}
			else if (reader.Name == "NotSignedInFault" && reader.NamespaceURI == "http://schemas.vendor.example/x1/errors/ws/1")
			{
				DataContractSerializer serializer = new DataContractSerializer(typeof(NotSignedInFault));
				var messageObject = serializer.ReadObject(reader);
				var message = (NotSignedInFault)messageObject;
				// CurrentUser is null when no user was signed in at send time; otherwise Renew is
				// called on that captured ticket before the exception is thrown.
				if (requestState.CurrentUser != null)
				{
					requestState.CurrentUser.Renew(false, false);
				}
				throw new NotSignedInException(message.Message);
			}
			else if (reader.Name == "AccessDeniedFault" && reader.NamespaceURI == "http://schemas.vendor.example/x1/errors/ws/1")
			{
				DataContractSerializer serializer = new DataContractSerializer(typeof(AccessDeniedFault));
				var messageObject = serializer.ReadObject(reader);
				var message = (AccessDeniedFault)messageObject;
				AccessDeniedException exception = new AccessDeniedException(message.Message, false, false);
				throw exception;
			}
			else if (reader.Name == "MachineErrorFault" && reader.NamespaceURI == "http://schemas.vendor.example/x1/errors/ws/1")
			{
				DataContractSerializer serializer = new DataContractSerializer(typeof(MachineErrorFault));
				var messageObject = serializer.ReadObject(reader);
				var message = (MachineErrorFault)messageObject;
				MachineErrorException exception = new MachineErrorException(message.Message)
				{
					ErrorCode = message.ErrorCode,
					ErrorReportNumber = message.ErrorReportNumber
				};
				exception.ErrorReportNumber = message.ErrorReportNumber;
				throw exception;
			}
		}

		/// <summary>
		/// Returns the first reason translation's text, or null when the fault has no translations.
		/// </summary>
		private static string GetMessage(MessageFault fault)
		{
			FaultReasonText reasonText = fault.Reason.Translations.FirstOrDefault();
			if (reasonText != null)
				return reasonText.Text;
			else
				return null;
		}
	}
}
