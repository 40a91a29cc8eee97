/*
 * Declares the contract of a security provider. It covers binding the application to a provider
 * and exposing token endpoints and issuer keys. It runs web, embedded, run-as, delegated and
 * single sign-on logins, moves tickets across remoting, and acts under the application's own
 * identity. It also reads application configuration, logs off, and administers accounts, groups,
 * rights and roles in a federation. Several login flows are split into start and complete calls.
 * Most administrative members take a federation GUID string first and address accounts and groups
 * by GUID strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.ServiceModel;
using Miroto.Common.Security.Configuration;
using Miroto.Common.Security.Authorization;
using Microsoft.IdentityModel.Tokens;

namespace Talranor.Security.Providers
{
	public interface ISecurityProvider
	{
		#region Binding Methods

		void ConnectProvider(string providerUrl);
		string GetInstallRedirectAddress();
		byte[] GetActiveCertificateRequest();

		/// <summary>
		/// Neither flag has a default, so each caller states whether a missing binding should throw
		/// and whether an incomplete binding may be returned.
		/// </summary>
		ISecurityBinding GetSecurityBinding(bool throwIfMissing, bool returnIncompleteSecurityBinding);
		event EventHandler SecurityBindingAvailable;

		FederationMemberIdentifier FederationMember { get; }
		string ApplicationName { get; }
		string ServerName { get; }

		#endregion

		#region Public Properties

		bool IsEnabled { get; }
		bool IsAnonymous { get; }

		#endregion

		#region Token Methods

		/// <summary>
		/// The same two OAuth URIs are also properties of ISecurityBinding, so code holding either
		/// type can read them.
		/// </summary>
		Uri PublicOAuthAuthorizationUrl { get; }
		Uri PublicOAuthTokenUrl { get; }
		/// <summary>
		/// Looks up keys by issuer and key id, the fields a JWT uses to name its signer. The
		/// enumerable return allows several candidate keys for one pair.
		/// </summary>
		IEnumerable<SecurityKey> ResolveIssuerKey(string issuer, string kid);

		EndpointAddress SecurityTokenServiceEndpointAddress { get; }

		#endregion

		#region Web Login Methods

		string StartWebLogin(string returnUrl, string loginParameters, string userFederationMemberGuid, string defaultLoginMethod = null);
		string StartRunAsWebLogin(string returnUrl, string defaultUserName, string userFederationMemberGuid);
		LoginTicket CompleteWebLogin(string ticketTransferId, bool setPrincipal);
		/// <summary>
		/// Unlike the CompleteWebLogin overloads, this takes an authorization code and verifier
		/// instead of a transfer id or ticket, and wraps its outcome in CompleteWebLoginResult.
		/// </summary>
		Task<CompleteWebLoginResult> CompleteLoginAsync(string authorizationCode, string authorizationCodeVerifier, bool skipAuthorizationCodeVerification, bool setPrincipal);
		void CompleteWebLogin(LoginTicket ticket, bool setPrincipal);
		void ForceWebLogin(string loginParameters = null, string defaultLoginMethod = null);

		#endregion

		#region Embedded Login Methods

		EmbeddedLogin StartEmbeddedLogin(string federation, string username, string loginParameters, NetworkLogInfo networkLogInfo);

		/// <summary>
		/// CompleteEmbeddedLogin and CompleteEmbeddedWebLogin have identical parameter lists, so
		/// calling one in place of the other compiles silently. The choice rests on the method name
		/// alone.
		/// </summary>
		EmbeddedLoginResult CompleteEmbeddedLogin(PasswordChallengeResponse response, bool isPublicComputer, bool setPrincipal, bool saveSingleSignon, NetworkLogInfo networkLogInfo);

		EmbeddedLoginResult CompleteEmbeddedWebLogin(PasswordChallengeResponse response, bool isPublicComputer, bool setPrincipal, bool saveSingleSignon, NetworkLogInfo networkLogInfo);

		SecureSession BeginEmbeddedSession(AuthenticationPackage package, string packagePassword, bool setPrincipal, bool cacheSession);

		#endregion

		#region RunAs

		CreateRunAsLoginKey CreateRunAsLoginKey(string runAsFederationMemberGuid, string runAsLoginName, string loginParameters, NetworkLogInfo networkLogInfo);
		/// <summary>
		/// Takes exactly the arguments of CreateRunAsLoginKey, so a caller can check with the same
		/// values before creating the key.
		/// </summary>
		bool HasPermissionToCreateRunAsLoginKey(string runAsFederationMemberGuid, string runAsLoginName, string loginParameters, NetworkLogInfo networkLogInfo);

		#endregion

		#region Delegation

		bool IndicateDelegationEnabled(IMessage msg);
		/// <summary>
		/// The delegation members chain by type: this yields a DelegationChallenge for
		/// StartDelegatedLogin, whose DelegationChallengeResponse is what CompleteDelegatedLogin
		/// takes to produce a LoginTicket.
		/// </summary>
		DelegationChallenge CreateDelegationChallenge(IMessage msg);
		DelegationChallengeResponse StartDelegatedLogin(DelegationChallenge challenge, string loginParameters);
		LoginTicket CompleteDelegatedLogin(DelegationChallengeResponse response);

		#endregion

		#region Single Sign On

		void SaveWebSingleSignon(LoginTicket ticket);

		LoginTicket AttemptSingleSignon(string singleSignonKey, LoginContextInfo loginContext, string loginParameters);
		/// <summary>
		/// Same as the overload above, with an added returnUrl.
		/// </summary>
		LoginTicket AttemptSingleSignon(string singleSignonKey, LoginContextInfo loginContext, string loginParameters, string returnUrl);

		#endregion

		#region Remoting Methods

		void SaveRemotingTicket(LoginTicket ticket, string secureSessionIdentifier);
		/// <summary>
		/// Takes the same secureSessionIdentifier string that SaveRemotingTicket takes; nothing
		/// else in the signatures links the two calls.
		/// </summary>
		LoginTicket GetRemotingTicket(string secureSessionIdentifier);
		LoginTicket FinalizeRemotingTransfer(LoginTicket ticket);

		#endregion

		#region Identity Proxy

		LoginTicket BeginServiceIdentityContext(System.Security.Cryptography.X509Certificates.X509Certificate2 customProtectionCertificate);

		/// <summary>
		/// Takes an untyped correlationState object, while BeginServiceIdentityContext returns a
		/// LoginTicket, so the type system does not tie the end call to what the begin call
		/// produced.
		/// </summary>
		void EndServiceIdentityContext(object correlationState);

		LoginTicket CreateLoginTicketAsSelf(System.Security.Cryptography.X509Certificates.X509Certificate2 customProtectionCertificate);

		Task<LoginTicket> CreateLoginTicketAsSelfAsync(System.Security.Cryptography.X509Certificates.X509Certificate2 customProtectionCertificate);

		#endregion

		#region Application Configuration

		/// <summary>
		/// Default waits differ: 20000 ms for GetAppConfig, and 10000 ms for TryGetAppConfig and
		/// GetAppConfigInspection. These defaults are compiled into callers using this interface,
		/// so changing them requires rebuilding those callers.
		/// </summary>
		ApplicationConfiguration GetAppConfig(int millisecondsTimeout = 20000);
		ApplicationConfiguration TryGetAppConfig(int maxWaitMilliseconds = 10000);
		SecurityApplicationConfigStatus GetApplicationConfigStatus();

		string GetAppConfigInspection(int millisecondsTimeout = 10000);

		void VerifySignature(string signature);

		PermissionDescription GetPermissionDescription(string permissionName);

		#endregion

		#region Test Methods

		void TestWebLoginWithRedirect(string returnUrl, bool endResponse);

		#endregion

		#region Original

		ILogonSessionManager CreateWebSessionManager();
		ILogonSessionManager CreateRemotingSessionManager();

		LoginTicket InitializeCurrentWebUser();

		LoginTicket ProcessAuthorizationHeader(ProcessAuthorizationHeaderArgs args);
		Task<LoginTicket> ProcessAuthorizationHeaderAsync(ProcessAuthorizationHeaderArgs args);
		/// <summary>
		/// Takes an access token, a ClaimsPrincipal and a resource string instead of
		/// ProcessAuthorizationHeaderArgs.
		/// </summary>
		Task<LoginTicket> BuildLoginTicketFromTokenAsync(string accessToken, System.Security.Claims.ClaimsPrincipal user, string resource);

		#endregion

		#region Reconnection

		/// <summary>
		/// Returns a new ticket initialized with new json values to the given ticketTrackingId or 
		/// an error in the case that the ticketTrackingId cannot be found. 
		/// 
		/// Function raises LoginTicketUnableToRenewException if no matching ticket was found.
		/// </summary>
		LoginTicket RenewTicket(string ticketTrackingId);

		/// <summary>
		/// Checks tickethandler for a ticket with the given federationguid and ticketid and if valid
		/// returns a new ticket, otherwise redirects back to login.
		/// </summary>
		LoginTicket RecoverTicket(string federationGuid, string ticketId, string returnUrl);

		LoginTicket RecoverTicketEmbedded(string federationGuid, string ticketId, string returnUrl, LoginContextInfo loginContext);
		/// <summary>
		/// Async twin of RecoverTicketEmbedded with the same parameters.
		/// </summary>
		Task<LoginTicket> RecoverTicketEmbeddedAsync(string federationGuid, string ticketId, string returnUrl, LoginContextInfo loginContext);

		#endregion

		#region Logging Off

		/// <summary>
		/// Logs off the currently logged in user.
		/// </summary>
		LogOffResult LogOff();
		/// <summary>
		/// Unlike the parameterless overload, these take the ticket explicitly, and only this one
		/// also takes a secure session identifier.
		/// </summary>
		LogOffResult LogOff(LoginTicket ticket, string secureSessionIdentifier, string redirectToUrl);
		LogOffResult LogOffEmbedded(LoginTicket ticket, string redirectToUrl);

		#endregion

		#region Federations, etc

		FederationMemberInfo GetFederation(string federationGuid);

		#endregion

		#region JWT Management

		AuthorizationToken CreateApplicationAuthorizationToken(AuthorizationTokenOptions options);
		Task<AuthorizationToken> CreateApplicationAuthorizationTokenAsync(AuthorizationTokenOptions options);

		#endregion

		#region Password Management

		string GeneratePassword();

		#endregion

		#region The Interface Methods

		Role[] GetRoles(string federationGuid, int lcid);
		LoginInfo GetLogin(string federationGuid, string loginName, bool mustBeValid, bool mustBeActivated);
		LoginInfo GetLoginByGuid(string federationGuid, string loginGuid, bool mustBeValid, bool mustBeActivated);
		/// <summary>
		/// This overload names no federation or account, unlike the three-argument one, so the
		/// target account is left to the implementation.
		/// </summary>
		void AssignAccountToRole(string roleName);
		void AssignAccountToRole(string federationGuid, string loginGuid, string roleName);
		void UnassignAccountToRole(string federationGuid, string loginGuid, string roleName);
		/// <summary>
		/// Seven string parameters precede three flags, so swapping, say, username and password
		/// still compiles. Named arguments keep the order explicit.
		/// </summary>
		LoginInfo CreateAccount(string federationGuid, string username, string password, string displayName, string accountCategoryName, string notes, string roleName,
			bool mustChangeUsername, bool mustChangePassword, bool useOwnershipActivation);
		DateTime DisableAccount(string federationGuid, string loginGuid, DateTime disableAt, string additionalInfo);

		GroupInfo CreateGroup(string federationGuid, string type, int lcid, string localizedName);
		GroupInfo GetGroup(string federationGuid, string groupGuid, int lcid);
		void ChangeGroupDisplayName(string federationGuid, string groupGuid, int lcid, string localizedName);
		void RemoveGroup(string federationGuid, string groupGuid);
		/// <summary>
		/// Both validFrom and validTo are required; neither has a default.
		/// </summary>
		void AssignAccountToGroup(string federationGuid, string groupGuid, string loginGuid, DateTime validFrom, DateTime validTo);
		void UnassignAccountToGroup(string federationGuid, string groupGuid, string loginGuid);

		void SetAccountName(string federationGuid, string loginGuid, string newName);

		/// <summary>
		/// Rights are addressed by federation, federated application name and right name. Only
		/// creation also takes a parentRightName.
		/// </summary>
		RightInfo CreateRight(string federationGuid, string federatedApplicationName, string parentRightName, string rightName, int lcid, string localizedName, string description);
		RightInfo GetRight(string federationGuid, string federatedApplicationName, string rightName, int lcid);
		void ChangeRightDisplayName(string federationGuid, string federatedApplicationName, string rightName, int lcid, string localizedName);
		void RemoveRight(string federationGuid, string federatedApplicationName, string rightName);

		void SetMustChangeName(string federationGuid, string loginGuid, bool mustChangeName);
		void SetMustChangePassword(string federationGuid, string loginGuid, bool mustChangePassword);

		#endregion

		#region Account Push

		/// <summary>
		/// Each account push member takes a LoginTicket first and an additionalLogInfo string last.
		/// </summary>
		void ChangeFormsPassword(LoginTicket ticket, string oldPassword, string newPassword, string additionalLogInfo);
		void ChangeName(LoginTicket ticket, string newName, string additionalLogInfo);
		void ChangeDisplayName(LoginTicket ticket, string newDisplayName, string additionalLogInfo);
		void ChangeNameAndDisplayName(LoginTicket ticket, string newName, string newDisplayName, string additionalLogInfo);

		#endregion

		#region Applications

		void UpdateApplicationDefinition(string definition, string signature, string additionalInfo);
		/// <summary>
		/// Extends the three-argument overload with dryRun and appendOnly flags, both without
		/// defaults.
		/// </summary>
		void UpdateApplicationDefinition(string definition, string signature, string additionalInfo, bool dryRun, bool appendOnly);

		#endregion
	}
}
