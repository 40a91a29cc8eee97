// STAND-IN: the sign-in provider that SecurityServices loads by the name
// "Talranor.Login.LoginSecurityProvider, Talranor.Login". The Login service and its client are not
// part of this project; this plain stand-in signs in the users listed in its settings file
// (Talranor.Login.xml, see LoginSettings), hands out login tickets with their permissions and
// gives a security binding for this machine. Members that nothing here calls throw
// NotSupportedException.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.IdentityModel.Tokens;
using Miroto.Common.Security.Authorization;
using Miroto.Common.Security.Configuration;
using Miroto.Data;
using Talranor.Hosting;
using Talranor.Security;
using Talranor.Security.Providers;
using Talranor.Services;

namespace Talranor.Login
{
	public class LoginSecurityProvider : ISecurityProvider
	{
		/// <summary>The challenge method: the password goes to the provider, which checks it against the stored hash.</summary>
		private const string PasswordPassThrough = "PasswordPassThrough";

		private readonly SessionStore pendingLogins = new SessionStore(false, 300);
		private readonly SessionStore remotingTickets = new SessionStore(true, 3600);
		private readonly ConcurrentDictionary<string, LoginTicket> activeTickets = new ConcurrentDictionary<string, LoginTicket>();
		private readonly DateTime started = DateTime.UtcNow;
		private long logId;

		static LoginSecurityProvider()
		{
			DirectoryServiceClient.Install();
		}

		/// <summary>Read once, at first use, when the host's configuration folder is known.</summary>
		private static readonly Lazy<LoginSettings> loadedSettings = new Lazy<LoginSettings>(LoginSettings.Load);

		private static LoginSettings Settings => loadedSettings.Value;

		private static string NewKey() => Guid.NewGuid().ToString("N");

		private static IEnumerable<string> PermissionNames(LoginSettingsUser user)
		{
			return (user.Permissions ?? "").Split(',').Select(i => i.Trim()).Where(i => i.Length > 0);
		}

		#region Binding Methods

		public void ConnectProvider(string providerUrl)
		{
		}

		public string GetInstallRedirectAddress() => null;

		public byte[] GetActiveCertificateRequest() => throw new NotSupportedException();

		public ISecurityBinding GetSecurityBinding(bool throwIfMissing, bool returnIncompleteSecurityBinding)
		{
			return new LocalSecurityBinding(Settings);
		}

		/// <summary>The binding is there from the start, so this is never raised.</summary>
		public event EventHandler SecurityBindingAvailable { add { } remove { } }

		public FederationMemberIdentifier FederationMember
		{
			get
			{
				var settings = Settings;
				return new FederationMemberIdentifier(settings.FederationGuid, settings.FederationName);
			}
		}

		public string ApplicationName => HostEnvironment.ApplicationName;

		public string ServerName => HostEnvironment.MachineName;

		#endregion

		#region Public Properties

		public bool IsEnabled => true;

		/// <summary>Every remote call must sign in.</summary>
		public bool IsAnonymous => false;

		#endregion

		#region Token Methods

		public Uri PublicOAuthAuthorizationUrl => null;

		public Uri PublicOAuthTokenUrl => null;

		public IEnumerable<SecurityKey> ResolveIssuerKey(string issuer, string kid) => throw new NotSupportedException();

		public EndpointAddress SecurityTokenServiceEndpointAddress => throw new NotSupportedException();

		#endregion

		#region Web Login Methods

		public string StartWebLogin(string returnUrl, string loginParameters, string userFederationMemberGuid, string defaultLoginMethod = null) => throw new NotSupportedException();

		public string StartRunAsWebLogin(string returnUrl, string defaultUserName, string userFederationMemberGuid) => throw new NotSupportedException();

		public LoginTicket CompleteWebLogin(string ticketTransferId, bool setPrincipal) => throw new NotSupportedException();

		public Task<CompleteWebLoginResult> CompleteLoginAsync(string authorizationCode, string authorizationCodeVerifier, bool skipAuthorizationCodeVerification, bool setPrincipal) => throw new NotSupportedException();

		public void CompleteWebLogin(LoginTicket ticket, bool setPrincipal) => throw new NotSupportedException();

		public void ForceWebLogin(string loginParameters = null, string defaultLoginMethod = null) => throw new NotSupportedException();

		#endregion

		#region Embedded Login Methods

		/// <summary>
		/// Starts a sign-in: the challenge asks for the password itself, under a one-time state key.
		/// </summary>
		public EmbeddedLogin StartEmbeddedLogin(string federation, string username, string loginParameters, NetworkLogInfo networkLogInfo)
		{
			if (username == null) throw new ArgumentNullException(nameof(username));

			string stateKey = NewKey();
			pendingLogins.Set(stateKey, username);
			var salt = new byte[16];
			using (var random = RandomNumberGenerator.Create())
				random.GetBytes(salt);

			return new EmbeddedLogin(stateKey, salt, NewKey(), FederationMember.Guid, new[] { new EmbeddedLoginMethod(PasswordPassThrough) }, null);
		}

		/// <summary>
		/// Signs in the user of the challenge when the password matches the stored hash; anything
		/// else is refused with <see cref="NotSignedInException"/>.
		/// </summary>
		public EmbeddedLoginResult CompleteEmbeddedLogin(PasswordChallengeResponse response, bool isPublicComputer, bool setPrincipal, bool saveSingleSignon, NetworkLogInfo networkLogInfo)
		{
			var username = (string)pendingLogins.Collect(response.StateKey);
			var user = username == null ? null : Settings.FindUser(username);
			if (user == null || response.ResponseType != PasswordPassThrough || response.Response == null || !PasswordHash.IsCorrect(user.PasswordHash, response.Response))
			{
				throw new NotSignedInException("Wrong user name or password.");
			}

			var permissions = new PermissionSet();
			foreach (var name in PermissionNames(user))
			{
				permissions.Add(new PermissionDescription(name, name));
			}
			permissions.Lock();

			var federation = FederationMember;
			var ticket = new LoginTicket(this, IdentityClass.User, user.Name, user.DisplayName ?? user.Name, NewKey(), permissions, false, NewKey(), 0,
				isPublicComputer, PasswordPassThrough, Guid.NewGuid().ToString(), false, false, federation.Guid, federation.DisplayName, false,
				Interlocked.Increment(ref logId), 0, false, null, null, null, null, false, null, false);
			activeTickets[ticket.GetTrackingIdentifier(true, false)] = ticket;

			if (setPrincipal)
			{
				SecurityServices.SetPrincipal(ticket);
			}

			return new EmbeddedLoginResult(ticket, null);
		}

		public EmbeddedLoginResult CompleteEmbeddedWebLogin(PasswordChallengeResponse response, bool isPublicComputer, bool setPrincipal, bool saveSingleSignon, NetworkLogInfo networkLogInfo) => throw new NotSupportedException();

		public SecureSession BeginEmbeddedSession(AuthenticationPackage package, string packagePassword, bool setPrincipal, bool cacheSession) => throw new NotSupportedException();

		#endregion

		#region RunAs

		public CreateRunAsLoginKey CreateRunAsLoginKey(string runAsFederationMemberGuid, string runAsLoginName, string loginParameters, NetworkLogInfo networkLogInfo) => throw new NotSupportedException();

		public bool HasPermissionToCreateRunAsLoginKey(string runAsFederationMemberGuid, string runAsLoginName, string loginParameters, NetworkLogInfo networkLogInfo) => throw new NotSupportedException();

		#endregion

		#region Delegation

		/// <summary>Delegated sign-in is not offered.</summary>
		public bool IndicateDelegationEnabled(IMessage msg) => false;

		public DelegationChallenge CreateDelegationChallenge(IMessage msg) => throw new NotSupportedException();

		public DelegationChallengeResponse StartDelegatedLogin(DelegationChallenge challenge, string loginParameters) => throw new NotSupportedException();

		public LoginTicket CompleteDelegatedLogin(DelegationChallengeResponse response) => throw new NotSupportedException();

		#endregion

		#region Single Sign On

		public void SaveWebSingleSignon(LoginTicket ticket) => throw new NotSupportedException();

		public LoginTicket AttemptSingleSignon(string singleSignonKey, LoginContextInfo loginContext, string loginParameters) => throw new NotSupportedException();

		public LoginTicket AttemptSingleSignon(string singleSignonKey, LoginContextInfo loginContext, string loginParameters, string returnUrl) => throw new NotSupportedException();

		#endregion

		#region Remoting Methods

		public void SaveRemotingTicket(LoginTicket ticket, string secureSessionIdentifier)
		{
			remotingTickets.Set(secureSessionIdentifier, ticket);
		}

		public LoginTicket GetRemotingTicket(string secureSessionIdentifier)
		{
			return (LoginTicket)remotingTickets.Get(secureSessionIdentifier);
		}

		public LoginTicket FinalizeRemotingTransfer(LoginTicket ticket) => throw new NotSupportedException();

		#endregion

		#region Identity Proxy

		public LoginTicket BeginServiceIdentityContext(X509Certificate2 customProtectionCertificate) => throw new NotSupportedException();

		public void EndServiceIdentityContext(object correlationState) => throw new NotSupportedException();

		/// <summary>
		/// A ticket for the application's own identity, without permissions.
		/// </summary>
		public LoginTicket CreateLoginTicketAsSelf(X509Certificate2 customProtectionCertificate)
		{
			var federation = FederationMember;
			return new LoginTicket(this, IdentityClass.Application, ApplicationName, HostEnvironment.ApplicationDisplayName ?? ApplicationName, NewKey(), new PermissionSet(), false, NewKey(), 0,
				false, IdentityClass.Application, ApplicationInstance.ApplicationInstanceId, false, false, federation.Guid, federation.DisplayName, false,
				Interlocked.Increment(ref logId), 0, false, null, null, null, null, false, null, false);
		}

		public Task<LoginTicket> CreateLoginTicketAsSelfAsync(X509Certificate2 customProtectionCertificate) => throw new NotSupportedException();

		#endregion

		#region Application Configuration

		/// <summary>
		/// The configuration of this application: its name, its federation and, as one role each,
		/// the permissions of the listed users.
		/// </summary>
		public ApplicationConfiguration GetAppConfig(int millisecondsTimeout = 20000)
		{
			var settings = Settings;
			return new ApplicationConfiguration
			{
				Version = ApplicationConfigurationVersion.BuildVersionString(null, 1, 1, 1),
				Created = started,
				ClientId = ApplicationName,
				FederationMember = new ApplicationConfigurationFederationMember { Id = settings.FederationGuid, DisplayName = settings.FederationName },
				Roles = (settings.Users ?? new LoginSettingsUser[0]).ToDictionary(i => i.Name, i => new ApplicationConfigurationRoleItem
				{
					Name = i.Name,
					DisplayName = i.DisplayName ?? i.Name,
					Permissions = PermissionNames(i).Select(p => new ApplicationConfigurationRoleItemPermission { Id = p, DisplayName = p }).ToArray()
				})
			};
		}

		public ApplicationConfiguration TryGetAppConfig(int maxWaitMilliseconds = 10000) => GetAppConfig(maxWaitMilliseconds);

		public SecurityApplicationConfigStatus GetApplicationConfigStatus()
		{
			return new SecurityApplicationConfigStatus { IsAvailable = true, Version = GetAppConfig().Version, LastUpdated = started, LastSync = DateTime.UtcNow };
		}

		public string GetAppConfigInspection(int millisecondsTimeout = 10000)
		{
			var config = GetAppConfig(millisecondsTimeout);
			config.SimplifyForInspection();
			return Json.Stringify(config);
		}

		public void VerifySignature(string signature) => throw new NotSupportedException();

		public PermissionDescription GetPermissionDescription(string permissionName)
		{
			return new PermissionDescription(permissionName, permissionName);
		}

		#endregion

		#region Test Methods

		public void TestWebLoginWithRedirect(string returnUrl, bool endResponse) => throw new NotSupportedException();

		#endregion

		#region Original

		public ILogonSessionManager CreateWebSessionManager() => throw new NotSupportedException();

		public ILogonSessionManager CreateRemotingSessionManager() => throw new NotSupportedException();

		public LoginTicket InitializeCurrentWebUser() => throw new NotSupportedException();

		public LoginTicket ProcessAuthorizationHeader(ProcessAuthorizationHeaderArgs args) => throw new NotSupportedException();

		public Task<LoginTicket> ProcessAuthorizationHeaderAsync(ProcessAuthorizationHeaderArgs args) => throw new NotSupportedException();

		public Task<LoginTicket> BuildLoginTicketFromTokenAsync(string accessToken, ClaimsPrincipal user, string resource) => throw new NotSupportedException();

		#endregion

		#region Reconnection

		/// <summary>
		/// The ticket itself while it is signed in; null after it was logged off, which ends it.
		/// </summary>
		public LoginTicket RenewTicket(string ticketTrackingId)
		{
			return ticketTrackingId != null && activeTickets.TryGetValue(ticketTrackingId, out LoginTicket ticket) ? ticket : null;
		}

		public LoginTicket RecoverTicket(string federationGuid, string ticketId, string returnUrl) => throw new NotSupportedException();

		public LoginTicket RecoverTicketEmbedded(string federationGuid, string ticketId, string returnUrl, LoginContextInfo loginContext) => throw new NotSupportedException();

		public Task<LoginTicket> RecoverTicketEmbeddedAsync(string federationGuid, string ticketId, string returnUrl, LoginContextInfo loginContext) => throw new NotSupportedException();

		#endregion

		#region Logging Off

		/// <summary>
		/// Ends the ticket of the current user: it is forgotten here, and renewing it makes it
		/// invalid.
		/// </summary>
		public LogOffResult LogOff()
		{
			var ticket = SecurityServices.CurrentUser;
			if (ticket == null)
			{
				return null;
			}

			activeTickets.TryRemove(ticket.GetTrackingIdentifier(false, false), out _);
			ticket.Renew(false);
			SecurityServices.SetPrincipal(null);
			return new LogOffResult();
		}

		public LogOffResult LogOff(LoginTicket ticket, string secureSessionIdentifier, string redirectToUrl) => throw new NotSupportedException();

		public LogOffResult LogOffEmbedded(LoginTicket ticket, string redirectToUrl) => throw new NotSupportedException();

		#endregion

		#region Federations, etc

		public FederationMemberInfo GetFederation(string federationGuid) => throw new NotSupportedException();

		#endregion

		#region JWT Management

		public AuthorizationToken CreateApplicationAuthorizationToken(AuthorizationTokenOptions options) => throw new NotSupportedException();

		public Task<AuthorizationToken> CreateApplicationAuthorizationTokenAsync(AuthorizationTokenOptions options) => throw new NotSupportedException();

		#endregion

		#region Password Management

		public string GeneratePassword() => throw new NotSupportedException();

		#endregion

		#region The Interface Methods

		public Role[] GetRoles(string federationGuid, int lcid) => throw new NotSupportedException();

		public LoginInfo GetLogin(string federationGuid, string loginName, bool mustBeValid, bool mustBeActivated) => throw new NotSupportedException();

		public LoginInfo GetLoginByGuid(string federationGuid, string loginGuid, bool mustBeValid, bool mustBeActivated) => throw new NotSupportedException();

		public void AssignAccountToRole(string roleName) => throw new NotSupportedException();

		public void AssignAccountToRole(string federationGuid, string loginGuid, string roleName) => throw new NotSupportedException();

		public void UnassignAccountToRole(string federationGuid, string loginGuid, string roleName) => throw new NotSupportedException();

		public LoginInfo CreateAccount(string federationGuid, string username, string password, string displayName, string accountCategoryName, string notes, string roleName,
			bool mustChangeUsername, bool mustChangePassword, bool useOwnershipActivation) => throw new NotSupportedException();

		public DateTime DisableAccount(string federationGuid, string loginGuid, DateTime disableAt, string additionalInfo) => throw new NotSupportedException();

		public GroupInfo CreateGroup(string federationGuid, string type, int lcid, string localizedName) => throw new NotSupportedException();

		public GroupInfo GetGroup(string federationGuid, string groupGuid, int lcid) => throw new NotSupportedException();

		public void ChangeGroupDisplayName(string federationGuid, string groupGuid, int lcid, string localizedName) => throw new NotSupportedException();

		public void RemoveGroup(string federationGuid, string groupGuid) => throw new NotSupportedException();

		public void AssignAccountToGroup(string federationGuid, string groupGuid, string loginGuid, DateTime validFrom, DateTime validTo) => throw new NotSupportedException();

		public void UnassignAccountToGroup(string federationGuid, string groupGuid, string loginGuid) => throw new NotSupportedException();

		public void SetAccountName(string federationGuid, string loginGuid, string newName) => throw new NotSupportedException();

		public RightInfo CreateRight(string federationGuid, string federatedApplicationName, string parentRightName, string rightName, int lcid, string localizedName, string description) => throw new NotSupportedException();

		public RightInfo GetRight(string federationGuid, string federatedApplicationName, string rightName, int lcid) => throw new NotSupportedException();

		public void ChangeRightDisplayName(string federationGuid, string federatedApplicationName, string rightName, int lcid, string localizedName) => throw new NotSupportedException();

		public void RemoveRight(string federationGuid, string federatedApplicationName, string rightName) => throw new NotSupportedException();

		public void SetMustChangeName(string federationGuid, string loginGuid, bool mustChangeName) => throw new NotSupportedException();

		public void SetMustChangePassword(string federationGuid, string loginGuid, bool mustChangePassword) => throw new NotSupportedException();

		#endregion

		#region Account Push

		public void ChangeFormsPassword(LoginTicket ticket, string oldPassword, string newPassword, string additionalLogInfo) => throw new NotSupportedException();

		public void ChangeName(LoginTicket ticket, string newName, string additionalLogInfo) => throw new NotSupportedException();

		public void ChangeDisplayName(LoginTicket ticket, string newDisplayName, string additionalLogInfo) => throw new NotSupportedException();

		public void ChangeNameAndDisplayName(LoginTicket ticket, string newName, string newDisplayName, string additionalLogInfo) => throw new NotSupportedException();

		#endregion

		#region Applications

		public void UpdateApplicationDefinition(string definition, string signature, string additionalInfo) => throw new NotSupportedException();

		public void UpdateApplicationDefinition(string definition, string signature, string additionalInfo, bool dryRun, bool appendOnly) => throw new NotSupportedException();

		#endregion
	}
}
