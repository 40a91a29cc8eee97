using Talranor.Hosting;
using Miroto.IO;
using System;
using System.Collections.Generic;
using System.IdentityModel.Metadata;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Talranor.Security.Providers;

namespace Talranor.Security
{
	/// <summary>
	/// Provides the ability to authenticate users and authorize operations
	/// </summary>
	public sealed class SecurityServices
	{
		private const string DefaultSecurityProvider = "Talranor.Login.LoginSecurityProvider, Talranor.Login";
		private static readonly string HostKeyFile = PathFormatUtility.PlatformPath("Security.LocalKey.string");
		private static readonly string HostKeyFileLegacy = PathFormatUtility.PlatformPath("Host.keystore.cs");

		private static readonly AsyncLocal<LoginTicket> currentUserAsyncLocal = new AsyncLocal<LoginTicket>();

		private static readonly ApplicationIdentityContext applicationIdentityContext = new ApplicationIdentityContext();

		private static string hostKey;

		private static readonly ISecurityProvider securityProvider;
		private static readonly PermissionDescriptionCache permissionCache;
		private static readonly bool isEnabled;

		private static readonly System.Type providerType;

		public static event System.EventHandler? SecurityBindingIsAvailableChanged;

		private static readonly Dictionary<string, Dictionary<string, Role>> roleCache = new Dictionary<string, Dictionary<string, Role>>(StringComparer.InvariantCultureIgnoreCase);
		private static bool trustRemotedTickets;
		private static System.Func<ProcessAuthorizationHeaderArgs, LoginTicket> authorizationHeaderProcessor;
		private static System.Func<ProcessAuthorizationHeaderArgs, System.Threading.Tasks.Task<LoginTicket>> authorizationHeaderProcessorAsync;

		private SecurityServices()
		{
		}

		static SecurityServices()
		{
			// Connect to the default security provider 
			var providerClass = DefaultSecurityProvider;
			// Resolved without throwing, so a missing provider assembly leaves security disabled
			// instead of failing the type initializer.
			providerType = System.Type.GetType(providerClass, throwOnError: false);
			permissionCache = new PermissionDescriptionCache();
			// When the provider type is missing, securityProvider stays null and every
			// GetProvider(true) call later throws InvalidOperationException.
			if (providerType == null)
			{
				isEnabled = false;
				Debugging.WriteVerboseLine(() => "SecurityServices: ProviderType is null, will not initialize SecurityProvider");
				return;
			}
			// Connect relies on providerType, so it must run after providerType is set; a null
			// address leaves the choice of endpoint to the provider.
			securityProvider = Connect(null);

			isEnabled = securityProvider.IsEnabled;
			// Only non-client hosts watch for the binding; on clients
			// SecurityBindingIsAvailableChanged is never raised from here.
			if (!HostEnvironment.IsClient)
			{
				// If the binding already exists, the change event fires at once; otherwise it
				// fires when the provider raises SecurityBindingAvailable.
				if (securityProvider.GetSecurityBinding(throwIfMissing: false, returnIncompleteSecurityBinding: false) == null)
				{
					securityProvider.SecurityBindingAvailable += SecurityProvider_SecurityBindingAvailable;
				}
				else
				{
					// Runs inside the static constructor, so only handlers attached before the
					// first touch of this class receive this call.
					OnSecurityBindingIsAvailableChanged();
				}
			}
		}

		/// <summary>
		/// Creates a connection with the specified provider.
		/// </summary>
		/// <param name="providerAddress">Address of the provider, may be null</param>
		/// <returns></returns>
		public static ISecurityProvider Connect(string? providerAddress)
		{
			// Requires a public parameterless constructor on the provider type; without one, the
			// null-forgiving dereference throws NullReferenceException.
			var provider = (ISecurityProvider)providerType.GetConstructor(Type.EmptyTypes)!.Invoke(null);
			provider.ConnectProvider(providerAddress);
			return provider;
		}

		/// <summary>
		/// Creates or loads the host encryption key from the file Host.keystore.cs
		/// </summary>
		/// <returns></returns>
		public static string GetHostEncryptionKey()
		{
			// The key is read once per AppDomain and kept for later calls; the check is not
			// locked, so two first callers may both read the file.
			if (hostKey != null) {
				return hostKey;
			}

			// Key files are resolved relative to the folder of the AppDomain configuration file.
			var configPath = Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

			// The legacy file next to the config takes precedence; only when it is absent is the
			// newer file name used.
			var url = Path.Combine(configPath!, HostKeyFileLegacy);
			if (!File.Exists(url))
			{
				// For web hosts the key goes under App_Data when that folder exists, otherwise
				// next to the configuration file.
				var prefix = Path.Combine(configPath, PathFormatUtility.PlatformPath("App_Data"));
				if (Directory.Exists(prefix))
				{
					url = Path.Combine(prefix, HostKeyFile);
				}
				else
				{
					url = Path.Combine(configPath, HostKeyFile);
				}

				// The first run writes a new key; if the file is deleted later, a different key is
				// created and data encrypted with the old key can no longer be read.
				if (!File.Exists(url)) {
					var key = Cryptography.CreateKey();
					using (StreamWriter textWriter = File.CreateText(url)) {
						textWriter.Write(key);
					}
				}
			}

			// The whole file content, including any trailing newline, becomes the key.
			using (StreamReader sr = File.OpenText(url)) {
				hostKey = sr.ReadToEnd();
			}
			return hostKey;
		}

		/// <summary>
		/// Activates the SecurityServices class. This is optional and forces all relevant infrastructures to be activated.
		/// </summary>
		public static void Activate()
		{
			// Only fills an application name that is still unset; a name set earlier is never
			// overwritten.
			if (securityProvider != null && HostEnvironment.ApplicationName == null)
			{
				// Configure to this application as the host application
				HostEnvironment.ApplicationName = securityProvider.ApplicationName;
			}
		}

		/// <summary>
		/// Returns true if the active security provider is enabled
		/// </summary>
		public static bool IsEnabled => isEnabled;

		/// <summary>
		/// Returns the name of the host application. You can test this against the ApplicationNames of all LoginTickets to determine
		/// the source application of the ticket.
		/// </summary>
		public static string ApplicationName => GetProvider(true).ApplicationName;

		/// <summary>
		/// Returns true if a security binding is available. If this value is false the methods LogOn may throw a TimeoutException.
		/// </summary>
		public static bool SecurityBindingIsAvailable
		{
			get {
				// Does not throw, so this property can be polled before any provider exists.
				var provider = GetProvider(throwIfNotEnabled: false);
				if (provider is null) {
					return false;
				}

				return provider.GetSecurityBinding(false, false) != null;
			}
		}

		public static void SecurityBindingWhenAvailable(System.Action a)
		{
			// Runs the action immediately when the binding is ready; otherwise it is queued for
			// the change event.
			if (SecurityBindingIsAvailable)
			{
				a();
				return;
			}

			// Logs only for the first waiter, so the message appears once per batch of
			// subscriptions.
			if(SecurityBindingIsAvailableChanged == null)
			{
				Debugging.WriteLine("Waiting for security binding...");
			}
			// The handler is never removed, so the action runs again on every later change event.
			SecurityBindingIsAvailableChanged += (object sender, System.EventArgs e) => a();
		}

		/// <summary>
		/// If a security binding is available it is returned. If not an exception is thrown (if throwIfMissing is true) or a null value 
		/// is returned (if throwIfMissing is false).
		/// </summary>
		/// <returns>SecurityBinding or null</returns>
		public static ISecurityBinding? GetSecurityBinding(bool throwIfMissing, bool returnIncompleteSecurityBinding)
		{
			// With throwIfMissing false and no provider, this returns null instead of throwing.
			return GetProvider(throwIfMissing)?.GetSecurityBinding(throwIfMissing, returnIncompleteSecurityBinding);
		}

		private static void SecurityProvider_SecurityBindingAvailable(object sender, System.EventArgs e)
		{
			OnSecurityBindingIsAvailableChanged();
		}

		private static void OnSecurityBindingIsAvailableChanged()
		{
			// Raised with a null sender and null event args.
			SecurityBindingIsAvailableChanged?.Invoke(null, null);
		}

		/// <summary>
		/// Returns the server name of the host machine. Used as a default for a login name.
		/// </summary>
		public static string ServerName => GetProvider(throwIfNotEnabled: true).ServerName;

		/// <summary>
		/// Gets the ISecurityProvider.
		/// </summary>
		/// <param name="throwIfNotEnabled">If true throws an AccessDeniedException if the provider is not available</param>
		/// <returns></returns>
		public static ISecurityProvider GetProvider(bool throwIfNotEnabled)
		{
			ISecurityProvider? provider = null;

			// The signed-in user's ticket selects the provider, so calls made under a ticket from
			// another provider go to that provider.
			var ticket = CurrentUser;
			if (ticket != null) {
				provider = ticket.Provider;
			}

			if (provider is null) {
				provider = GetProviderWithoutCurrentUser(throwIfNotEnabled);
			}

			return provider;
		}

		/// <summary>
		/// Gets the provider.
		/// </summary>
		/// <param name="throwIfNotEnabled">If true throws an AccessDeniedException if the provider is not available</param>
		/// <returns></returns>
		public static ISecurityProvider GetProviderWithoutCurrentUser(bool throwIfNotEnabled)
		{
			if (throwIfNotEnabled)
			{
				// The null check comes first, so a failed provider load reports the
				// securityProvider=null message rather than the !isEnabled one.
				if (securityProvider == null) {
					throw new System.InvalidOperationException("A security provider has not been loaded (securityProvider=null). Make sure that your startup-project references the dll of the configured security provider (e.g. Talranor.Login.dll) and that it has been configured correctly (e.g. add a <login> node to the App.config file to use Talranor.Login). If you are developing a stand-alone application without using the Login service, consider using 'using (new SecurityDisabledScope()) { your code here; }'.");
                }
				if (!isEnabled)
				{
					throw new System.InvalidOperationException("A security provider has not been loaded(!isEnabled). Make sure that your startup-project references the dll of the configured security provider (e.g. Talranor.Login.dll) and that it has been configured correctly (e.g. add a <login> node to the App.config file to use Talranor.Login). If you are developing a stand-alone application without using the Login service, consider using 'using (new SecurityDisabledScope()) { your code here; }'.");
                }
			}

			// With throwIfNotEnabled false, this may return null or a disabled provider.
			return securityProvider;
		}

		/// <summary>
		/// Logs on as an embedded member in the current federation. Handles all challenge/response steps internally.
		/// </summary>
		/// <param name="username"></param>
		/// <param name="password"></param>
		public static EmbeddedLoginResult LogOnEmbedded(string federation, string username, string password, bool isPublicComputer = false, bool singleSignOn = false, bool setPrincipal = false, NetworkLogInfo? networkLogInfo = null)
		{
			var provider = GetProvider(true);
			// Challenge and response are handled in-process: the challenge is turned into a
			// PasswordChallenge and answered with the password before login is completed.
			var challenge = provider.StartEmbeddedLogin(federation, username, null, networkLogInfo);
			var challenge2 = TranslateToChallenge(challenge);
			var response = SecurityHelper.CreateEmbeddedLoginResponse(challenge2, password);
			var ticket = provider.CompleteEmbeddedLogin(response, isPublicComputer, setPrincipal, singleSignOn, networkLogInfo);
			return ticket;
		}

		public static LoginTicket LogOn(string federation, string username, string password, bool isPublicComputer, bool singleSignOn, string returnUrl, bool endResponse, NetworkLogInfo networkLogInfo)
		{
			var provider = GetProvider(true);
			var challenge = provider.StartEmbeddedLogin(federation, username, null, networkLogInfo);
			var challenge2 = TranslateToChallenge(challenge);
			var response = SecurityHelper.CreateEmbeddedLoginResponse(challenge2, password);
			// Completes as a web login and always sets the principal; the setPrincipal argument is
			// hard-coded true here.
			var ticket = provider.CompleteEmbeddedWebLogin(response, isPublicComputer, true, singleSignOn, networkLogInfo);
			// The redirect test runs only when a return URL is given; endResponse is passed on to
			// the provider.
			if (returnUrl != null) {
				provider.TestWebLoginWithRedirect(returnUrl, endResponse);
			}
			return ticket.Ticket;
		}

		private static PasswordChallenge TranslateToChallenge(EmbeddedLogin loginRequest)
		{
			// Assumes the provider filled every challenge field; only Methods may be null, and it
			// stays null.
			return new PasswordChallenge(loginRequest.Salt!, loginRequest.DecryptedChallenge!, loginRequest.TransferKey!, loginRequest.Federation!, loginRequest.Algorithm) {
				Methods = loginRequest.Methods?.Select(i => new PasswordChallengeMethod(i.TypeName)).ToArray()
			};
		}

		/// <summary>
		/// Log on as an embedded member in the current federation. Handles all challenge/response steps internally.
		/// </summary>
		/// <param name="username"></param>
		/// <param name="password"></param>
		public static LoginTicket LogOn(string username, string password, bool isPublicComputer, bool singleSignOn, string returnUrl, bool endResponse, NetworkLogInfo networkLogInfo)
		{
			return LogOn(null, username, password, isPublicComputer, singleSignOn, returnUrl, endResponse, networkLogInfo);
		}

		public static LoginTicket LogOn(string username, string password, bool isPublicComputer, bool singleSignOn, string returnUrl, bool endResponse)
		{
			return LogOn(null, username, password, isPublicComputer, singleSignOn, returnUrl, endResponse, NetworkLogInfo.Create());
		}

		/// <summary>
		/// Logs on using the web (circle-2) login method of choice.
		/// </summary>
		/// <param name="loginParameters"></param>
		/// <param name="defaultLoginMethod"></param>
		public static void LogOn(string? loginParameters = null, string? defaultLoginMethod = null)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.ForceWebLogin(loginParameters, defaultLoginMethod);
		}

		/// <summary>
		/// Creates a login key used to log in as another account.
		/// </summary>
		/// <param name="runAsLoginName"></param>
		/// <param name="runAsFederationMemberGuid"></param>
		/// <returns></returns>
		public static CreateRunAsLoginKey CreateRunAsLoginKey(string runAsLoginName, string? runAsFederationMemberGuid = null)
		{
			var provider = GetProvider(true);
			return provider.CreateRunAsLoginKey(runAsFederationMemberGuid: runAsFederationMemberGuid, runAsLoginName: runAsLoginName, loginParameters: null, networkLogInfo: null);
		}

		/// <summary>
		/// Test if the caller has required permission (CreateRunAsKey) to create run-as login keys.
		/// </summary>
		/// <param name="runAsLoginName"></param>
		/// <param name="runAsFederationMemberGuid"></param>
		/// <returns></returns>
		public static bool HasPermissionToCreateRunAsLoginKey(string runAsLoginName, string? runAsFederationMemberGuid = null)
		{
			var provider = GetProvider(true);
			return provider.HasPermissionToCreateRunAsLoginKey(runAsFederationMemberGuid: runAsFederationMemberGuid, runAsLoginName: runAsLoginName, loginParameters: null, networkLogInfo: null);
		}

		public static LoginTicket? ProcessAuthorizationHeader(ProcessAuthorizationHeaderArgs args) {
			// A registered processor fully replaces the provider's header handling.
			if (authorizationHeaderProcessor != null) {
				return authorizationHeaderProcessor(args);
			}
			
			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.ProcessAuthorizationHeader(args);
		}

		public static Task<LoginTicket?> ProcessAuthorizationHeaderAsync(ProcessAuthorizationHeaderArgs args)
		{
			if (authorizationHeaderProcessorAsync != null)
			{
				// The async path prefers the async processor, then falls back to the sync one
				// wrapped in a completed task, and only then to the provider.
				return authorizationHeaderProcessorAsync(args);
			}

			if (authorizationHeaderProcessor != null)
			{
				return Task.FromResult(authorizationHeaderProcessor(args));
			}

			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.ProcessAuthorizationHeaderAsync(args);
		}

		public static void SetAuthorizationHeaderProcessor(System.Func<ProcessAuthorizationHeaderArgs, LoginTicket?> processor, System.Func<ProcessAuthorizationHeaderArgs, Task<LoginTicket?>>? processorAsync = null) {
			// Registration is allowed once; a second call throws even if the first processor was
			// given as null.
			if (authorizationHeaderProcessor != null) {
				throw new System.InvalidOperationException("Already registered.");
			}
			authorizationHeaderProcessor = processor;
			authorizationHeaderProcessorAsync = processorAsync;
		}

		/// <summary>
		/// Enables or disables checking the signature of received login tickets.
		/// </summary>
		public static bool TrustRemotedTickets {
			get { return trustRemotedTickets; }
			set {
				// The ControlPolicy demand runs before the flag is changed, so a caller without
				// that permission leaves the flag as it was.
				var p = new System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityPermissionFlag.ControlPolicy);
				p.Demand();
				trustRemotedTickets = value;
			}
		}

		/// <summary>
		/// Sets the security context to be the specified user. Use this when setting the identity of the current thread
		/// for non-web applications.
		/// For web applications you should normally set the authentication cookie using the login methods (e.g. LogOn).
		/// </summary>
		/// <param name="ticket"></param>
		/// <param name="raiseAuthenticated">If true, triggers that the Authenticated event is raised on subscribing service providers</param>
		public static void SetPrincipal(LoginTicket? ticket, bool setPrincipal = true, bool raiseAuthenticated = false)
		{
			// The principal is cleared first, so Authenticated handlers run with no current user,
			// and setPrincipal false leaves the context empty.
			SetPrincipalInt(null); // reset
			if (raiseAuthenticated) {
				OnAuthenticated(ticket);
			}
			if (setPrincipal) {
				SetPrincipalInt(ticket);
			}
		}

		/// <summary>
		/// Sets the security context
		/// </summary>
		/// <param name="ticket"></param>
		private static void SetPrincipalInt(LoginTicket? ticket)
		{
			// Clearing the principal neither raises RequestAuthenticated nor resets the culture.
			if (ticket == null) {
				currentUserAsyncLocal.Value = null;
				return;
			}
			// RequestAuthenticated runs before the ticket becomes the current user, so handlers
			// still see the previous context.
			OnPricipalSet(ticket);

			// AsyncLocal carries the ticket along awaits and child tasks but not back to the
			// caller's context.
			currentUserAsyncLocal.Value = ticket;

			// The thread culture is changed only when the ticket carries one; otherwise the
			// previous culture stays in place.
			if (ticket.Culture != null)
			{
				Thread.CurrentThread.CurrentCulture = ticket.Culture;
				Thread.CurrentThread.CurrentUICulture = ticket.Culture;
			}
		}

		/// <summary>
		/// Verifies the signature of the login server.
		/// </summary>
		/// <param name="signature"></param>
		public static void VerifySignature(string signature)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.VerifySignature(signature);
		}

		private static void OnAuthenticated(LoginTicket? ticket)
		{
			Authenticated?.Invoke(ticket);
		}

		/// <summary>
		/// Occurs after a successful login site-wide, both circle-1, web and remoting logins
		/// </summary>
		public static event AuthenticatedEventHandler? Authenticated;

		/// <summary>
		/// Occurs after a client has set the authentication principal
		/// </summary>
		public static event AuthenticatedEventHandler? RequestAuthenticated;

		/// <summary>
		/// Occurs after a client has set the authentication principal
		/// </summary>
		private static void OnPricipalSet(LoginTicket ticket)
		{
			RequestAuthenticated?.Invoke(ticket);
		}

		/// <summary>
		/// Occurs when the security provider has to translate a fake return url, such as a moc URL
		/// </summary>
		public static event TranslateReturnUrlHandler? TranslateReturnUrl;
		/// <summary>
		/// Occurs when the security provider has to translate a fake return url, such as a moc URL
		/// </summary>
		public static string OnTranslateReturnUrl(object sender, ReturnUrlArgs e)
		{
			if (e == null) {
				throw new System.ArgumentNullException("args");
			}

			// With no handler the return URL passes through unchanged; with several handlers, only
			// the last handler's result is returned.
			return TranslateReturnUrl != null ? TranslateReturnUrl(sender, e) : e.ReturnUrl;
		}

		/// <summary>
		/// Logs off the current user on his circle-1 client login
		/// </summary>
		public static LogOffResult? LogOff()
		{
			return GetProvider(throwIfNotEnabled: true).LogOff();
		}

		/// <summary>
		/// Logs off the current user.
		/// </summary>
		/// <param name="redirectToUrl"></param>
		public static LogOffResult? LogOff(string redirectToUrl)
		{
			if (redirectToUrl == null) {
				throw new System.ArgumentNullException(nameof(redirectToUrl));
			}

			HttpContext context = HttpContext.Current;
			// Requires a web request context even though the ticket is read from the async-local
			// user.
			if (context == null) {
				throw new System.InvalidOperationException("System.Web.HttpContext.Current is null.");
			}

			var ticket = CurrentUser;

			// With no valid signed-in user, nothing is logged off and the result is null.
			if (ticket == null) {
				return null;
			}

			var provider = GetProvider(true);
			return provider.LogOff(ticket, ticket.SecureSessionIdentifier, redirectToUrl);
		}

		/// <summary>
		/// Returns true if the current user has the specified permission (i.e. the access is not
		/// blocked or restricted), false otherwise.
		/// </summary>
		/// <param name="permissionName"></param>
		/// <returns></returns>
		public static bool HasPermission(string permissionName)
		{
			if (permissionName == null)
			{
				throw new System.ArgumentNullException(nameof(permissionName));
			}
			// A disabled-checks scope grants every permission, even when no user is signed in.
			if (SecurityDisabledScope.ChecksIsDisabled)
			{
				return true;
			}
			return HasPermission(permissionName, false);
		}

		/// <summary>
		/// Tests if the current user has the required permission. Throws an AccessDeniedException 
		/// if no active right is given to the user, or if the access is blocked or restricted.
		/// </summary>
		/// <param name="permissionName"></param>
		public static void CheckPermission(string permissionName)
		{
			if (permissionName == null) {
				throw new System.ArgumentNullException(nameof(permissionName));
			}

			// Uses the active check, which is stricter than the check made by
			// HasPermission(string).
			PermissionDescription? denied = GetDeniedPermission(permissionName);
			if (denied != null) {
				throw new Talranor.AccessDeniedException(denied.DisplayName!);
			}
		}

		/// <summary>
		/// Tests if the current user has all the specified permissions. Throws an AccessDeniedException if no active right is given to the user,
		/// or if the access is blocked or restricted.
		/// </summary>
		/// <param name="permissionNameList"></param>
		public static void CheckPermissionAll(IEnumerable<string> permissionNameList)
		{
			foreach (string permissionName in permissionNameList)
			{
				CheckPermission(permissionName);
			}
		}

		/// <summary>
		/// Tests if the current user has any of the specified permissions. Throws an AccessDeniedException if none is given to the user.
		/// </summary>
		/// <param name="permissionNameList"></param>
		public static void CheckPermissionAny(params string[] permissionNameList)
		{
			// An empty list always throws; any null entry throws ArgumentNullException through
			// HasPermission.
			foreach (string permissionName in permissionNameList)
			{
				if (HasPermission(permissionName))
				{
					return;
				}
			}

			throw new Talranor.AccessDeniedException("Access denied", false, true);
		}

		/// <summary>
		/// Returns null if the current user has the right to he specified permission (i.e. the access is not blocked or
		/// restricted), the description of the denied permission otherwise.
		/// </summary>
		/// <param name="permissionName"></param>
		/// <returns></returns>
		public static PermissionDescription? GetDeniedPermission(string permissionName)
		{
			if (SecurityDisabledScope.ChecksIsDisabled)
			{
				return null;
			}
			// The description is looked up only on denial, so allowed checks never touch the
			// permission cache.
			return HasPermission(permissionName, true) ? null : GetPermissionDescription(permissionName);
		}

		public static PermissionDescription GetPermissionDescription(string permissionName)
		{
			if (permissionName == null) {
				throw new System.ArgumentNullException(nameof(permissionName));
			}

			return permissionCache.GetPermissionDescription(permissionName);
		}

		public static FederationMemberIdentifier Federation => GetProvider(throwIfNotEnabled: true).FederationMember;

		public static FederationMemberInfo GetFederationInfo(string? federationGuid)
		{
			return GetProvider(throwIfNotEnabled: true).GetFederation(federationGuid);
		}

		private static bool HasPermission(string permissionName, bool activeCheck)
		{
			var ticket = CurrentUser;
			// Without a valid signed-in user, every permission is denied.
			if (ticket is null) {
				return false;
			}

			return ticket.HasPermission(permissionName, activeCheck);
		}

		public static string? UserCacheKeyNullable {
			get {
				var ticket = CurrentUser;
				if (ticket == null) {
					return null;
				}
				return ticket.CacheKey;
			}
		}

		/// <summary>
		/// Returns true if a user is logged in for the current security context.
		/// </summary>
		public static bool HasCurrentUser => CurrentUser != null;

		/// <summary>
		/// Gets the principal object corresponding to the currently logged in user.
		/// </summary>
		public static LoginTicket? CurrentUser
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
				var ticket = currentUserAsyncLocal.Value;
				// An expired or otherwise invalid ticket reads as no user, although it stays in
				// the async-local slot.
				if (ticket != null && ticket.IsValid) {
					return ticket;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets the principal object corresponding to the currently logged in user.
		/// </summary>
		public static LoginTicket? CurrentUserUnsafe
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return currentUserAsyncLocal.Value; }
		}

		public static LoginTicket CurrentUserRequired => CurrentUser ?? throw new Talranor.Services.NotSignedInException();

		/// <summary>
		/// Sets the mustChangeName flag for the specified login, i.e. the name of the login must be changed on the next login.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="loginGuid"></param>
		/// <param name="mustChangeName"></param>
		public static void SetMustChangeName(string federationGuid, string loginGuid, bool mustChangeName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.SetMustChangeName(federationGuid, loginGuid, mustChangeName);
		}

		/// <summary>
		/// Sets the mustChangePassword flag for the specified login, i.e. the password must be changed on the next login.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="loginGuid"></param>
		/// <param name="mustChangePassword"></param>
		public static void SetMustChangePassword(string federationGuid, string loginGuid, bool mustChangePassword)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.SetMustChangePassword(federationGuid, loginGuid, mustChangePassword);
		}

		/// <summary>
		/// Creates a new group. The Guid of the group is a new random-generated value.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="type">Type of group, e.g. 'Static'</param>
		/// <param name="lcid">Language of the display name to set</param>
		/// <param name="displayName">The suggested display name of the group. The actual name must not be unique.</param>
		public static GroupInfo CreateGroup(string federationGuid, string type, int lcid, string displayName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.CreateGroup(federationGuid, type, lcid, displayName);
		}

		/// <summary>
		/// Gets the group with the specified Guid.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="groupGuid"></param>
		/// <exception cref="Exception">No group was found for the given Guids</exception>
		/// <returns></returns>
		public static GroupInfo GetGroup(string federationGuid, string groupGuid)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.GetGroup(federationGuid, groupGuid, System.Globalization.CultureInfo.CurrentUICulture.LCID);
		}

		/// <summary>
		/// Changes the localized display name of the specified group.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="groupGuid"></param>
		/// <param name="lcid"></param>
		/// <param name="displayName"></param>
		public static void ChangeGroupDisplayName(string federationGuid, string groupGuid, int lcid, string displayName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.ChangeGroupDisplayName(federationGuid, groupGuid, lcid, displayName);
		}

		/// <summary>
		/// Removes the group.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="groupGuid"></param>
		public static void RemoveGroup(string federationGuid, string groupGuid)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.RemoveGroup(federationGuid, groupGuid);
		}

		/// <summary>
		/// Assignes the account to the group.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="groupGuid"></param>
		/// <param name="loginGuid"></param>
		public static void AssignAccountToGroup(string federationGuid, string groupGuid, string loginGuid, System.DateTime validFrom, System.DateTime validTo)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.AssignAccountToGroup(federationGuid, groupGuid, loginGuid, validFrom, validTo);
		}

		/// <summary>
		/// Unassignes the account from the group.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="groupGuid"></param>
		/// <param name="loginGuid"></param>
		public static void UnassignAccountFromGroup(string federationGuid, string groupGuid, string loginGuid)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.UnassignAccountToGroup(federationGuid, groupGuid, loginGuid);
		}

		/// <summary>
		/// Gets the all known roles in the current federation.
		/// </summary>
		/// <returns></returns>
		public static Role[] GetRoles()
		{
			return GetRoles(null);
		}

		/// <summary>
		/// Gets the all known roles in the specified federation.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <returns></returns>
		public static Role[] GetRoles(string? federationGuid)
		{
			return GetRoles(federationGuid, System.Globalization.CultureInfo.CurrentUICulture.LCID);
		}

		/// <summary>
		/// Gets the all known roles in the specified federation.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="lcid"></param>
		/// <returns></returns>
		public static Role[] GetRoles(string? federationGuid, int lcid)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.GetRoles(federationGuid!, lcid);
		}

		/// <summary>
		/// Assigns the account to role.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="loginGuid"></param>
		/// <param name="roleName"></param>
		public static void AssignAccountToRole(string federationGuid, string loginGuid, string roleName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.AssignAccountToRole(federationGuid, loginGuid, roleName);
		}

		/// <summary>
		/// Assigns the specified role to the calling user (the User.Current object in the security context).
		/// </summary>
		/// <param name="roleName"></param>
		public static void AssignAccountToRole(string roleName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.AssignAccountToRole(roleName);
		}

		/// <summary>
		/// Unassigns the role for the account.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="loginGuid"></param>
		/// <param name="roleName"></param>
		public static void UnassignAccountFromRole(string federationGuid, string loginGuid, string roleName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.UnassignAccountToRole(federationGuid, loginGuid, roleName);
		}

		[System.Obsolete("Replaced by GetAccountByName().")]
		public static LoginInfo GetLogin(string loginName, bool mustBeValid, bool mustBeActivated)
		{
			return GetAccountByName(null, loginName, mustBeValid, mustBeActivated);
		}

		[System.Obsolete("Replaced by GetAccount().")]
		public static LoginInfo GetLogin(System.Guid loginGuid, bool mustBeValid, bool mustBeActivated)
		{
			return GetAccount(null, loginGuid.ToString(), mustBeValid, mustBeActivated);
		}

		/// <summary>
		/// Returns login account info by name. Logins may be valid and not deactivated.
		/// The federation must be specified if the specified name is identical for all federations, may be null otherwise.
		/// </summary>
		/// <param name="federationGuid">Guid of the federation</param>
		/// <param name="loginName">Name of the login</param>
		/// <param name="mustBeValid"></param>
		/// <param name="mustBeActivated"></param>
		/// <exception cref="System.ArgumentNullException">If loginName is null</exception>
		/// <returns></returns>
		public static LoginInfo GetAccountByName(string? federationGuid, string loginName, bool mustBeValid, bool mustBeActivated)
		{
			if (loginName == null) {
				throw new System.ArgumentNullException(nameof(loginName));
			}

			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.GetLogin(federationGuid, loginName, mustBeValid, mustBeActivated);
		}

		/// <summary>
		/// Returns login account info by name. Logins may be valid and not deactivated.
		/// The federation must be null or the current federation.
		/// </summary>
		/// <param name="federationGuid">Guid of the federation or null for current federation</param>
		/// <param name="loginGuid">Guid of the login</param>
		/// <param name="mustBeValid"></param>
		/// <param name="mustBeActivated"></param>
		/// <exception cref="System.ArgumentNullException">If loginGuid is null</exception>
		/// <returns></returns>
		public static LoginInfo GetAccount(string? federationGuid, string loginGuid, bool mustBeValid, bool mustBeActivated)
		{
			if (loginGuid == null)
			{
				throw new System.ArgumentNullException(nameof(loginGuid));
			}

			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.GetLoginByGuid(federationGuid, loginGuid, mustBeValid, mustBeActivated);
		}

		/// <summary>
		/// Defines a new hosting application. Types that exist in the database but do not exist in the specified
		/// metadata are disabled. Groups and Rights may be present before or after their types and parents have
		/// been specified.
		/// </summary>
		/// <param name="definition">Contents of application information</param>
		/// <param name="signature">Digital signature of the content</param>
		public static void UpdateApplicationDefinition(string definition, string signature, string? additionalInfo, bool dryRun, bool appendOnly)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.UpdateApplicationDefinition(definition, signature, additionalInfo, dryRun, appendOnly);
		}

		/// <summary>
		/// Updates the definition of the hosting application.
		/// </summary>
		/// <param name="definition"></param>
		/// <param name="signature"></param>
		public static void UpdateApplicationDefinition(string definition, string signature, string? additionalInfo)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.UpdateApplicationDefinition(definition, signature, additionalInfo);
		}

		/// <summary>
		/// Creates a new right.
		/// </summary>
		/// <param name="rightName"></param>
		/// <param name="lcid"></param>
		/// <param name="displayName"></param>
		/// <param name="description"></param>
		/// <param name="parentRightName">Name of the parent right</param>
		public static RightInfo CreateRight(string rightName, int lcid, string displayName, string description, string parentRightName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.CreateRight(null, null, parentRightName, rightName, lcid, displayName, description);
		}

		/// <summary>
		/// Gets the specified right.
		/// </summary>
		/// <param name="rightName"></param>
		/// <param name="lcid"></param>
		/// <returns></returns>
		public static RightInfo GetRight(string rightName, int lcid)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.GetRight(null, null, rightName, lcid);
		}

		/// <summary>
		/// Changes the localized display name of the specified right.
		/// </summary>
		/// <param name="rightName"></param>
		/// <param name="lcid"></param>
		/// <param name="localizedName"></param>
		public static void ChangeRightDisplayName(string rightName, int lcid, string localizedName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.ChangeRightDisplayName(null, null, rightName, lcid, localizedName);
		}

		/// <summary>
		/// Removes the specified right.
		/// </summary>
		/// <param name="rightName"></param>
		public static void RemoveRight(string rightName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.RemoveRight(null, null, rightName);
		}

		/// <summary>
		/// Creates a simple login using default parameters (federation etc).
		/// </summary>
		/// <param name="username"></param>
		/// <param name="password"></param>
		/// <param name="displayName"></param>
		/// <param name="accountCategoryName"></param>
		/// <param name="notes"></param>
		/// <returns></returns>
		public static LoginInfo CreateAccount(string username, string password, string displayName, string accountCategoryName, string notes)
		{
			return CreateAccount((string)null!, username, password, displayName, accountCategoryName, notes, null);
		}

		/// <summary>
		/// Creates a simple login using default parameters (federation etc).
		/// </summary>
		/// <param name="username"></param>
		/// <param name="password"></param>
		/// <param name="displayName"></param>
		/// <param name="accountCategoryName"></param>
		/// <param name="notes"></param>
		/// <param name="roleName"></param>
		/// <returns></returns>
		public static LoginInfo CreateAccount(string username, string password, string displayName, string accountCategoryName, string notes, string? roleName)
		{
			return CreateAccount((string)null, username, password, displayName, accountCategoryName, notes, roleName, false, false, false);
		}

		/// <summary>
		/// Creates a simple login using default parameters (federation etc).
		/// </summary>
		/// <param name="username"></param>
		/// <param name="password"></param>
		/// <param name="displayName"></param>
		/// <param name="accountCategoryName"></param>
		/// <param name="notes"></param>
		/// <param name="roleName"></param>
		/// <param name="mustChangeUsername"></param>
		/// <param name="mustChangePassword"></param>
		/// <param name="useOwnershipActivation"></param>
		/// <returns></returns>
		public static LoginInfo CreateAccount(string username, string password, string displayName, string accountCategoryName, string notes, string? roleName, bool mustChangeUsername, bool mustChangePassword, bool useOwnershipActivation)
		{
			return CreateAccount((string)null, username, password, displayName, accountCategoryName, notes, roleName, mustChangeUsername, mustChangePassword, useOwnershipActivation);
		}

		/// <summary>
		/// Creates a simple login in the specified federation.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="username"></param>
		/// <param name="password"></param>
		/// <param name="displayName"></param>
		/// <param name="accountCategoryName"></param>
		/// <param name="notes"></param>
		/// <param name="roleName"></param>
		/// <returns></returns>
		public static LoginInfo CreateAccount(string federationGuid, string username, string password, string displayName, string accountCategoryName, string notes, string roleName)
		{
			return CreateAccount(federationGuid, username, password, displayName, accountCategoryName, notes, roleName, false, false, false);
		}

		/// <summary>
		/// Creates a new login account with generated Guid.
		/// </summary>
		/// <param name="federationGuid">Guid of the federation (required)</param>
		/// <param name="username">Login username (required)</param>
		/// <param name="password">Initial password</param>
		/// <param name="displayName">Localized name of the login, shown in the UI. Defaults to the username in current UI language.0</param>
		/// <param name="accountCategoryName">Name of the AccountCategory (possible values are defined in the database)</param>
		/// <param name="notes">Descriptive information</param>
		/// <param name="roleName">Name of the login's Role or null</param>
		/// <param name="mustChangeUsername">Indicates if the login must change username on next login (requires setup)</param>
		/// <param name="mustChangePassword">Indicates if the login must change password on next login (requires setup)</param>
		/// <param name="useOwnershipActivation">Indicates if the login must change password on next login (requires setup)</param>
		/// <returns></returns>
		public static LoginInfo CreateAccount(string federationGuid, string username, string password, string displayName, string accountCategoryName, string notes, string roleName, bool mustChangeUsername, bool mustChangePassword, bool useOwnershipActivation)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.CreateAccount(federationGuid, username, password, displayName, accountCategoryName, notes, roleName, mustChangeUsername, mustChangePassword, useOwnershipActivation);
		}

		/// <summary>
		/// Deactivates (ban) the specified login.
		/// </summary>
		/// <param name="loginGuid"></param>
		/// <param name="disableAt">Point in time when to disable the account. If the local time is specified, the time will be converted to Coordinated Universal Time (UTC) using
		/// the LocalTimeZone. Different time zones may hence change the permit period of the login.</param>
		/// <param name="additionalInfo">Notes to attach to the log message</param>
		/// <returns></returns>
		[System.Obsolete("Replaced by DisableAccount(federationGuid, ...).")]
		public static DateTime DisableAccount(string loginGuid, DateTime disableAt, string? additionalInfo)
		{
			return DisableAccount(null, loginGuid, disableAt, additionalInfo);
		}

		/// <summary>
		/// Deactivates (ban) the specified login.
		/// </summary>
		/// <param name="federationGuid">Guid of the federation</param>
		/// <param name="loginGuid">Guid of the login</param>
		/// <param name="disableAt">Point in time when to disable the account. If the local time is specified, the time will be converted to Coordinated Universal Time (UTC) using
		/// the LocalTimeZone. Different time zones may hence change the permit period of the login.</param>
		/// <param name="additionalInfo">Notes to attach to the log message</param>
		/// <returns></returns>
		public static DateTime DisableAccount(string federationGuid, string loginGuid, DateTime disableAt, string? additionalInfo)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			DateTime effectiveDateUtc = provider.DisableAccount(federationGuid, loginGuid, disableAt, additionalInfo);

			// if the login is current, then log off if he has become invalid
			if (CurrentUser != null && CurrentUser.Guid.ToLower() == loginGuid.ToLower()) {
                // Compared against both local and UTC now, so either clock having passed the
                // effective date triggers the log-off.
                if (effectiveDateUtc <= DateTime.Now || effectiveDateUtc <= DateTime.UtcNow) {
					// LogOff() uses the client log-off, not the web overload that takes a URL.
					LogOff();
				}
			}

			return effectiveDateUtc;
		}

		/// <summary>
		/// Generates a random password.
		/// </summary>
		/// <returns>Smallcap characters and digits</returns>
		public static string GeneratePassword()
		{
			var provider = GetProvider(true);
			return provider.GeneratePassword();
		}

		/// <summary>
		/// Disables all rights checks for all threads. Be careful if you are using thread pooling!
		/// </summary>
		public static void DisableSecurityChecksAllThreads()
		{
			SecurityDisabledScope.DisableSecurityChecksAllThreads();
		}

		/// <summary>
		/// Disables all rights checks for the called thread. Use only in controlled scenarios!
		/// </summary>
		[System.Obsolete("Replaced by SecurityDisabledContext.")]
		public static void BeginDisableSecurity()
		{
			SecurityDisabledScope.BeginDisableSecurityInt();
		}

		/// <summary>
		/// Enables all rights checks for the called thread (if DisableSecurityChecksAllThreads was not called).
		/// </summary>
		public static void EndDisableSecurity()
		{
			SecurityDisabledScope.EndDisableSecurityInt();
		}

		/// <summary>
		/// Gets whether rights checks are disable (i.e. permissions and identity checks are bypassed).
		/// </summary>
		public static bool ChecksIsDisabled => SecurityDisabledScope.ChecksIsDisabled;

		/// <summary>
		/// Gets whether rights checks are disable (i.e. permissions and identity checks are bypassed).
		/// </summary>
		public static bool ChecksIsDisabledMarker => SecurityDisabledScope.ChecksIsDisabled;

		/* ApplicationIdentityContext */
		public static ApplicationIdentityContext ApplicationIdentityContext => applicationIdentityContext;

		/// <summary>
		/// Gets a role by the federation guid and local role guid. If federationGuid is null the current federation is presumed.
		/// </summary>
		/// <param name="federationGuid">Federation of the role's Guid guid or null for the current
		/// federation</param>
		/// <param name="lcid">The roles localized name in the specfied culture. Does not have an effect on the Guid.</param>
		/// <param name="guid"></param>
		/// <returns></returns>
		public static Role GetRole(string? federationGuid, int lcid, string guid)
		{
			// A null federation is resolved before building cache keys, so the null and explicit
			// forms share one cache entry.
			federationGuid = federationGuid ?? Federation.Guid;

			Dictionary<string, Role> cache = GetRolesCacheByFederation(federationGuid, lcid);
			// A miss reloads the roles once to pick up roles created after caching; a role that
			// still isn't found returns null.
			if (!cache.TryGetValue(guid, out var restult)) {
				cache = RefreshRolesCacheByFederation(federationGuid, lcid);
				if (!cache.TryGetValue(guid, out restult)) {
					return null;
				}
			}

			return restult;
		}

		/// <summary>
		/// Gets all roles of the specified federation.
		/// </summary>
		/// <param name="federationGuid">The federation guid.</param>
		/// <param name="lcid">The localized display name, this is ignored.</param>
		/// <returns></returns>
		private static Dictionary<string, Role> GetRolesCacheByFederation(string federationGuid, int lcid)
		{
			lock (roleCache) {
				// The key combines federation and language, for example "F1/1033", so each LCID is
				// cached separately.
				if (!roleCache.TryGetValue(federationGuid + "/" + lcid, out var dict)) {
					dict = RefreshRolesCacheByFederation(federationGuid, lcid);
				}
				return dict;
			}
		}

		/// <summary>
		/// Refreshes the role cache for the specified federation.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="lcid">The localized display name, this is ignored when comparing.</param>
		/// <returns></returns>
		private static Dictionary<string, Role> RefreshRolesCacheByFederation(string federationGuid, int lcid)
		{
			// The lock is re-entrant, so calling this from GetRolesCacheByFederation while holding
			// it does not deadlock; the provider call is made under the lock.
			lock (roleCache) {
				var dict = new Dictionary<string, Role>(StringComparer.InvariantCultureIgnoreCase);
				foreach (Role role in GetRoles(federationGuid, lcid)) {
					// Add throws on duplicate role GUIDs, which then leaves the cache unchanged.
					dict.Add(role.Guid.ToString(), role);
				}
				roleCache[federationGuid + "/" + lcid] = dict;
				return dict;
			}
		}

		/// <summary>
		/// Sets the account name.
		/// </summary>
		/// <param name="federationGuid"></param>
		/// <param name="loginGuid"></param>
		/// <param name="newName"></param>
		public static void SetAccountName(string federationGuid, string loginGuid, string newName)
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			provider.SetAccountName(federationGuid, loginGuid, newName);
		}

		internal static LoginTicket CreateLoginTicketAsSelf()
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.CreateLoginTicketAsSelf(null);
		}

		internal static Task<LoginTicket> CreateLoginTicketAsSelfAsync()
		{
			var provider = GetProvider(throwIfNotEnabled: true);
			return provider.CreateLoginTicketAsSelfAsync(null);
		}
	}
}
