/*
 * Declares a WCF token service contract that pairs a WS-Trust issue operation on raw messages with
 * custom operations returning token data. Each operation has explicit request and reply action
 * URIs. Because the actions are fixed strings rather than derived from method names, renaming a
 * method leaves its wire action unchanged, while editing an action string breaks clients built
 * against the old one.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Talranor.Diagnostics;
using Talranor.Services;
using Talranor.Security.Contracts;

namespace Talranor.Security
{
	[ServiceContract(Namespace = "http://schemas.xmlsoap.org/ws/2005/02/trust", Name = "SecurityTokenService")]
	public interface ISecurityTokenService : IBasicEndpointTestService
	{
		/// <summary>
		/// Takes and returns untyped Message, so WS-Trust request and response bodies pass without
		/// a typed data contract.
		/// </summary>
		[OperationContract(Action = "http://schemas.xmlsoap.org/ws/2005/02/trust/RST/Issue", ReplyAction = "http://schemas.xmlsoap.org/ws/2005/02/trust/RSTR/Issue")]
		Message IssueToken(Message request);

		[OperationContract(Action = "http://schemas.talranor.se/x1/security/ws/1/SecurityTokenService/GetExtendedTokenData", ReplyAction = "http://schemas.talranor.se/x1/security/ws/1/SecurityTokenService/GetExtendedTokenDataResponse")]
		SecurityTokenDataResponse GetExtendedTokenData(string ticketId, bool returnPermissions, long logId);

		/// <summary>
		/// The wire action ends in CreateTicket rather than the method name, so clients must use
		/// this exact action.
		/// </summary>
		[OperationContract(Action = "http://schemas.talranor.se/x1/security/ws/1/SecurityTokenService/CreateTicket", ReplyAction = "http://schemas.talranor.se/x1/security/ws/1/SecurityTokenService/CreateTicketResponse")]
		LoginTicketForSelfResponse CreateLoginTicketForSelf(bool returnPermissions);

		[OperationContract(Action = "http://schemas.talranor.se/x1/security/ws/1/SecurityTokenService/GetFederatedExtendedTokenData", ReplyAction = "http://schemas.talranor.se/x1/security/ws/1/SecurityTokenService/GetFederatedExtendedTokenDataResponse")]
		SecurityTokenDataResponse GetFederatedExtendedTokenData(string accountFederationMemberGuid, string accountLoginGuid, bool returnPermissions);
	}
}
