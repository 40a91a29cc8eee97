using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using Talranor.Security.Providers;

namespace Talranor.Security
{
    /// <summary>
    /// A object that represent an ticket stamped by an authority for a security principal (user).
    /// </summary>
    [Serializable]
    public class LoginTicket : IDeserializationCallback
    {
        //
        // Members
        //

        private ISecurityProvider provider;
        /// <summary>
        /// Disconnected tickets are still accepted for 90 s after Expires to allow for clock
        /// differences between machines. For example, Expires 12:00:00 UTC is still accepted at
        /// 12:01:29 and rejected from 12:01:31.
        /// </summary>
        private readonly int ClockSkewSeconds = 90;

        // Marshalled in, and called previously when created out
        private string guid;
        /// <summary>
        /// Created in the constructor. On the creating side it holds the real LoginTicketByRef. In
        /// a remoted copy it arrives as a transparent proxy, which is what IsCreated tells apart.
        /// </summary>
        private LoginTicketByRef marshalledRef;

        private string displayName;
        private string name;
        private LoginPrincipal principal;
        private string loginMethod;
        
        private readonly bool isDelegated;
        private readonly bool isPublicComputer;

        private bool mustChangeName;
        private bool mustChangePassword;

        private string federationMemberGuid;
        private readonly string federationMemberFriendlyName;
        private bool isFederated;
        private readonly long logId;
        private readonly int lcid;
        private readonly System.Globalization.CultureInfo culture;

        /// <summary>
        /// <see cref="CacheKey"/> property.
        /// </summary>
        private readonly string userCacheKey;

        private readonly bool runAs;
        /// <summary>
        /// Fields marked OptionalField may be absent from older serialized streams. They then stay
        /// null or false after deserialization.
        /// </summary>
        [OptionalField]
        private readonly string runAsByLoginName;
        [OptionalField]
        private readonly string runAsByLoginFederationMemberGuid;
        [OptionalField]
        private readonly string runAsByLoginGuid;
        [OptionalField]
        private readonly string runAsByDisplayName;

        /// <summary>
        /// <see cref="IdentityClass"/> property.
        /// </summary>
        [OptionalField]
        private readonly string identityClass;

        /// <summary>
        /// <see cref="SynchronizeToApplication"/> property.
        /// </summary>
        [OptionalField]
        private readonly bool synchronizeToApplication;

        // Local
        [NonSerialized]
        private bool isValid;
        /// <summary>
        /// Non-serialized fields start at their defaults in a deserialized copy: isValid and
        /// collected are false, the collections are null and the counters are 0. OnDeserialization
        /// fills the needed ones from the provider.
        /// </summary>
        [NonSerialized]
        private bool collected;
        [NonSerialized]
        private SimpleStateBag state;
        [NonSerialized]
        private NameValueCollection sessionIdentifiers;
        [NonSerialized]
        private string secureSessionIdentifier;
        [NonSerialized]
        private PermissionSet permissions;
        [NonSerialized]
        private long lastCollection;
        [NonSerialized]
        private int renewIntervalSeconds;
        [NonSerialized]
        private string trackingIdentifier;
        [NonSerialized]
        private LoginTicketRoleCollection roles;
        [NonSerialized]
        private IdentityContext identityContext;
        [NonSerialized]
        private bool renewing;
        [NonSerialized]
        private LoginTicketInfoSet info;

        //
        // Constructors
        //

        /// <summary>
        /// Constructs a instance of the <see cref="LoginTicket"/> class.
        /// </summary>
        /// <param name="isPartialTicket">Partial ticket does not have a full user identity and can only be used for inter-federation operations.</param>
        public LoginTicket(ISecurityProvider provider, string identityClass, string name, string displayName, string secureSessionIdentifier, 
            PermissionSet permissions, bool isDelegated, string trackingIdentifier, int renewIntervalSeconds, bool isPublicComputer, 
            string loginMethod, string guid, bool mustChangeName, bool mustChangePassword, 
            string federationMemberGuid, string federationMemberFriendlyName, bool isFederated, long logId, int lcid, bool runAs, 
            string runAsByLoginName, string runAsByLoginFederationMemberGuid, string runAsByLoginGuid, string runAsByDisplayName,
            bool isPartialTicket, LoginTicketInfoSet info, bool synchronizeToApplication,
            bool disconnectedTicket = false, DateTime? expires = null, string accessTokenData = null)
        {
            // A partial ticket may come without permissions. A full ticket must always have them.
            if (!isPartialTicket && permissions == null)
                throw new ArgumentNullException("permissions");

            this.provider = provider;
            this.identityClass = identityClass;
            this.name = name;
            this.displayName = displayName;
            this.permissions = permissions;
            this.secureSessionIdentifier = secureSessionIdentifier;
            
            // A partial ticket without a name gets no principal, so Principal returns null for it.
            if (!isPartialTicket || name != null)
            {
                principal = new LoginPrincipal(this, name);
            }

            // Starts the renewal clock. TimeToRenew, ValidTo and RenewAfter all measure from this
            // value.
            lastCollection = DateTime.UtcNow.Ticks;
            this.renewIntervalSeconds = renewIntervalSeconds;
            this.trackingIdentifier = trackingIdentifier;
            this.isDelegated = isDelegated;

            isValid = true;
            
            this.isPublicComputer = isPublicComputer;
            this.loginMethod = loginMethod;

            this.guid = guid;
            // The by-ref wrapper is created here and nowhere else, so IsCreated and
            // GetCreatedTicket depend on this line.
            this.marshalledRef = new LoginTicketByRef(this);
            this.mustChangeName = mustChangeName;
            this.mustChangePassword = mustChangePassword;
            
            this.federationMemberGuid = federationMemberGuid;
            this.federationMemberFriendlyName = federationMemberFriendlyName;
            this.isFederated = isFederated;
            this.logId = logId;
            this.lcid = lcid;

            // Zero or negative LCIDs leave Culture null. CultureInfo throws for an LCID it does
            // not support, so an unknown positive value fails the constructor.
            if (lcid > 0)
            {
                culture = new System.Globalization.CultureInfo(lcid);
            }
            
            // Combines federation member and login so users never share a key. For example, "F1"
            // and "L7" give "F1,L7". Null parts concatenate as empty strings.
            userCacheKey = federationMemberGuid + "," + guid;
            // A ticket built here counts as collected. OnDeserialization throws if it is ever
            // called on such a live instance.
            collected = true;
            this.runAs = runAs;

            this.runAsByLoginName = runAsByLoginName;
            this.runAsByLoginFederationMemberGuid = runAsByLoginFederationMemberGuid;
            this.runAsByLoginGuid = runAsByLoginGuid;
            this.runAsByDisplayName = runAsByDisplayName;
            
            this.info = info;

            this.synchronizeToApplication = synchronizeToApplication;
            this.Expires = expires;
            this.IsDisconnectedTicket = disconnectedTicket;
            this.AccessTokenData = accessTokenData;
        }

        //
        // Public/internal properties
        //

        /// <summary>
        /// Gets the provider that is bound to the ticket.
        /// </summary>
        internal ISecurityProvider Provider
        {
            get { return provider; }
        }


        /// <summary>
        /// Falls back to the process-wide provider when no provider is bound to the ticket.
        /// </summary>
        public ISecurityProvider GetProvider(bool throwIfNotEnabled)
        {
            if (provider == null)
            {
                return SecurityServices.GetProviderWithoutCurrentUser(throwIfNotEnabled);
            }
            else
            {
                return provider;
            }
        }

        /// <summary>
        /// Gets the LoindLogInfo instance of this login.
        /// </summary>
        /// <returns>Login info instance.</returns>
        internal LoginLogInfo GetLoginLogInfo()
        {
            // Builds the log text as "display (name, federation)", for example "Ann Berg (aberg,
            // Main)".
            return new LoginLogInfo(federationMemberGuid, logId, guid, displayName + " (" + name + ", " + federationMemberFriendlyName + ")");
        }

        //
        // Private utility methods
        //

        private void EnsureFresh(bool throwIfInvalid, bool throwIfOffline)
        {
            // Disconnected tickets are never renewed. Their lifetime is decided only by Expires
            // plus the skew allowance.
            if (IsDisconnectedTicket)
            {
                if (!Expires.HasValue)
                {
                    throw new InvalidOperationException("Expires is null for DisconnectedTicket");
                }

                if (Expires.GetValueOrDefault().AddSeconds(ClockSkewSeconds) < DateTime.UtcNow)
                {
                    throw new TicketRevokedException(string.Format("Token has expired. Machine: {0}, application: {3}, server: {4}, login: {1}, federation member: {2}",
                        Talranor.Hosting.HostEnvironment.MachineName, guid, federationMemberGuid, GetProvider(true).ApplicationName, GetProvider(true).ServerName));
                }
            }
            else
            {
                // An invalid connected ticket is never renewed. Callers either get
                // TicketRevokedException or go on with the stale values.
                if (!isValid)
                {
                    if (throwIfInvalid)
                        throw new TicketRevokedException(string.Format("Your security ticket has been revoked. Please log-on again to retrieve a new login ticket. Machine: {0}, application: {3}, server: {4}, login: {1}, federation member: {2}", Talranor.Hosting.HostEnvironment.MachineName, guid, federationMemberGuid, this.GetProvider(true).ApplicationName, this.GetProvider(true).ServerName));

                    return;
                }

                // Double-checked: the cheap test runs first, then again under the lock, so only
                // one thread renews per interval.
                if (TimeToRenew())
                {
                    lock (this)
                    {
                        if (TimeToRenew())
                        {
                            // Renew reads State, which calls EnsureFresh on the same thread while
                            // this lock is held. Monitor locks are reentrant, so this flag is what
                            // stops renewal from recursing.
                            if (!renewing)
                            {
                                renewing = true;
                                try
                                {
                                    // Renewal errors propagate if the caller asked to throw for
                                    // either reason. With both flags false, a failed renewal is
                                    // only reported.
                                    Renew(throwIfOffline || throwIfInvalid, false);
                                }
                                finally
                                {
                                    renewing = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        //
        // Public methods
        //

        /// <summary>
        /// Gets a value if the remoting ticket needs to be renewed.
        /// </summary>
        /// <returns><c>true</c> if it's time to renew.</returns>
        public bool TimeToRenew()
        {
            long lifetime = GetLifeTime();

            // An interval of 0 turns renewal off. The comparison is strict: with a 300 s interval,
            // renewal starts at 301 s after the last collection.
            return renewIntervalSeconds != 0 && lifetime > renewIntervalSeconds;
        }

        /// <summary>
        /// Gets the interval in seconds for when a renewal attempt should be made on the ticket.
        /// </summary>
        public int RenewIntervalSeconds
        {
            get { return renewIntervalSeconds; }
        }

        private long GetLifeTime()
        {
            // Ticks are 100 ns, so dividing by 10,000,000 gives whole seconds. Abs makes a clock
            // moving backwards count as elapsed time too.
            return Math.Abs(lastCollection - DateTime.UtcNow.Ticks) / 10000000L;
        }

        /// <summary>
        /// Renews the ticket if valid.
        /// </summary>
        /// <param name="throwOnError">Indicates whether a exception should be thrown if renewal failed.</param>
        /// <returns><c>true</c> if the ticket was valid and successfully renewed.</returns>
        public bool Renew(bool throwOnError, bool ignoreOnNotSignedInException = false)
        {
            // Disconnected tickets throw NotSupportedException here rather than returning false.
            this.RequireConnectedTicket();

            // Once invalid, a ticket is never brought back by renewal and the provider is not
            // contacted.
            if (!isValid)
                return false;

            try
            {

                Exception throwOnExit = null;

                LoginTicket response;
                try
                {                    
                    response = GetProvider(true).RenewTicket(trackingIdentifier);
                }
                catch (Exception ex0)
                {
                    // Only one level of AggregateException is unwrapped.
                    if (ex0 is AggregateException && ex0.InnerException != null)
                    {
                        ex0 = ex0.InnerException;
                    }

                    // A sign-in failure is recorded to be rethrown later. The null response below
                    // then invalidates the ticket.
                    if (ex0 is Talranor.Services.NotSignedInException || ex0 is Talranor.NotAuthenticatedException)
                    {
                        throwOnExit = ex0;
                        response = null;
                    }
                    else
                    {
                        // retry, perhaps another app server will succeed
                        response = GetProvider(true).RenewTicket(trackingIdentifier);
                    }
                }

                lock (this)
                {
                    // A null response revokes the ticket locally: identity, permissions and
                    // tracking identifier are dropped, and isValid stays false from then on.
                    if (response == null)
                    {
                        name = null;
                        permissions = null;
                        roles = null;
                        principal = null;
                        trackingIdentifier = null;
                        isValid = false;
                    }
                    else
                    {
                        // For a federated ticket only the interval and permissions are taken from
                        // the response. Name, principal and the must-change flags stay as they
                        // were.
                        if (response.isFederated)
                        {
                            renewIntervalSeconds = response.renewIntervalSeconds;
                            
                            // A response without permissions keeps the current set. Roles are
                            // reset whenever permissions change, so the Roles getter rebuilds them
                            // from the new set.
                            if (response.permissions != null)
                            {
                                permissions = response.permissions;
                                roles = null;
                            }
                        }
                        else
                        {
                            renewIntervalSeconds = response.renewIntervalSeconds;

                            if (response.permissions != null)
                            {
                                permissions = response.permissions;
                                roles = null;
                            }
                            if (response.name != null)
                            {
                                name = response.name;
                            }

                            // The principal is recreated even when the name did not change, so it
                            // always reflects the current name.
                            principal = new LoginPrincipal(this, name);

                            mustChangeName = response.mustChangeName;
                            mustChangePassword = response.mustChangePassword;
                        }
                    }

                    // Entries cached in State under these keys are dropped, so they are rebuilt
                    // against the renewed ticket.
                    State["AktörInfoByLoginIdData"] = null;
                    State["SystemÅtkomst"] = null;

                    // Restarts the renewal interval and moves ValidTo and RenewAfter forward.
                    lastCollection = DateTime.UtcNow.Ticks;
                }

                if (throwOnExit != null)
                {
                    throw throwOnExit;
                }

                return true;
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace.
                if (throwOnError)
                {
                    throw;
                }

                // Revocation is only traced for debugging. Any other failure is reported, and the
                // method then returns false.
                if (!(ex is TicketRevokedException))
                {
                    Talranor.ExceptionReporting.ReportOneWay(new ApplicationException("Failed to renew ticket of " +
                    name + " (federation: " + federationMemberGuid + ", login: " + guid + ").", ex));
                }
                else
                {
                    Talranor.Hosting.Debugging.WriteLine("Ticket not renewed: " + ex.Message);
                }

                return false;
            }
        }



        /// <summary>
        /// Gets the login name of the user as registered in security.
        /// </summary>
        public string Name
        {
            get
            {
                // Both flags are set, so reading the name throws if the ticket is revoked or
                // cannot be renewed.
                EnsureFresh(true, true);
                return name;
            }
        }

        /// <summary>
        /// Gets the login name of the user as registered in security without verifying the 
        /// name is up-to-date. Only use this if you do not intend to actually do any 
        /// operations that require a verified state.
        /// </summary>
        public string NameUnsafe
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Gets the human readable name of the user.
        /// </summary>
        public string DisplayName
        {
            get
            {
                EnsureFresh(true, true);

                // It probably meant to be displayname but with faulty info..
                if (displayName == null || displayName.Length < 3)
                {
                    return name;
                }

                return displayName;
            }
        }

        /// <summary>
        /// Gets the human readable name of the user without verifying the name is up-to-date. 
        /// Only use this if you do not intend to actually do any operations that 
        /// require a verified state.
        /// </summary>
        public string DisplayNameUnsafe
        {
            get
            {
                return displayName;
            }
        }


        /// <summary>
        /// Gets the principal instance that can be used to attach identity to the call context.
        /// </summary>
        public LoginPrincipal Principal
        {
            get
            {
                EnsureFresh(true, true);
                return principal;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ticket is considered valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // For a connected ticket this never throws on revocation or on a failed renewal.
                // An expired disconnected ticket still throws.
                EnsureFresh(false, false);
                return isValid;
            }
        }

        /// <summary>
        /// Gets the secure session identifier which is a token that must be matched by the server receiving the ticket.
        /// </summary>
        public string SecureSessionIdentifier
        {
            get
            {
                EnsureFresh(false, false);
                return secureSessionIdentifier;
            }
        }

        /// <summary>
        /// Gets the unique identifier for the ticket as assigned by the app platform.
        /// </summary>
        /// <param name="throwIfInvalid">If ticket is invalid, and this flag is set to true, throw a SecurityException.</param>
        /// <param name="throwIfOffline">Indicates whether a SecurityException should be thrown if the ticket could not be renewed.</param>
        /// <returns>Tracking identifier.</returns>
        public string GetTrackingIdentifier(bool throwIfInvalid, bool throwIfOffline)
        {
            EnsureFresh(throwIfInvalid, throwIfOffline);
            return trackingIdentifier;
        }

        /// <summary>
        /// Gets a collection of permissions for the current ticket.
        /// </summary>
        public PermissionSet Permissions
        {
            get
            {
                // No freshness check. The value is null for a partial ticket without permissions
                // and after the ticket has been revoked.
                return permissions;
            }
        }


        /// <summary>
        /// Gets a collection of roles for the current ticket.
        /// </summary>
        public LoginTicketRoleCollection Roles
        {
            get
            {
                // Built lazily from the current permissions without locking. Permissions may be
                // null here.
                if (this.roles == null)
                {
                    this.roles = new LoginTicketRoleCollection(permissions);
                }

                return roles;
            }
        }


        public LoginTicketInfoSet Info
        {
            get
            {
                // Disconnected tickets have no info set. For connected ones the set is created on
                // first access.
                RequireConnectedTicket();

                if (this.info == null)
                {
                    info = new LoginTicketInfoSet();
                }

                return info;
            }
        }

        /// <summary>
        /// Checks if the ticket has a certain permission.
        /// </summary>
        /// <remarks>
        /// There is no need to check for null permissions. If unknown returns false.
        /// </remarks>
        /// <param name="permissionName">Name of the permission.</param>
        /// <param name="isActiveCheck">Indication of functional check has been performed from the root.</param>
        /// <returns>Returns <c>true</c> if the permission exists.</returns>
        public bool HasPermission(string permissionName, bool isActiveCheck)
        {
            if (permissionName == null)
                throw new ArgumentNullException("permissionName");

            // Refreshes the ticket without throwing. A revoked ticket, or one without permissions,
            // simply reports false.
            EnsureFresh(false, false);

            if (!isValid)
                return false;

            if (permissions == null)
            {
                return false;
            }
            else if (permissions.Contains(permissionName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if the ticket has the certain permissions.
        /// </summary>
        /// <remarks>
        /// There is no need to check for null permissions. If unknown returns false.
        /// </remarks>
        /// <param name="permissionNames">Names of permisions to check.</param>
        /// <param name="isActiveCheck">Indication of functional check has been performed from the root.</param>
        /// <returns>True if all permissions are found.</returns>
        public bool HasPermissions(string[] permissionNames, bool isActiveCheck)
        {
            if (permissionNames == null)
                throw new ArgumentNullException("permissionNames");

            // Unlike HasPermission, this throws NotSupportedException for disconnected tickets.
            this.RequireConnectedTicket();

            EnsureFresh(false, false);

            if (!isValid)
                return false;

            if (permissions == null)
            {
                return false;
            }
            else
            {
                // All names must be present. An empty array returns true for a valid ticket with
                // permissions.
                foreach (string name in permissionNames)
                {
                    if (!permissions.Contains(name))
                        return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Changes the login password for a logged in user.
        /// </summary>
        /// <param name="oldPassword">Old clear text password.</param>
        /// <param name="newPassword">New clear text password.</param>
        /// <param name="additionalLogInfo">Additional non-sensitive information that will be logged.</param>
        public void ChangeFormsPassword(string oldPassword, string newPassword, string additionalLogInfo)
        {
            if (oldPassword == null)
                throw new ArgumentNullException("oldPassword");

            if (newPassword == null)
                throw new ArgumentNullException("newPassword");

            this.RequireConnectedTicket();

            // The provider only gets the call once the ticket is confirmed valid and renewed, or
            // an exception is thrown.
            EnsureFresh(true, true);

            this.GetProvider(true).ChangeFormsPassword(this, oldPassword, newPassword, additionalLogInfo);
        }

        /// <summary>
        /// Changes the login name for a logged in user.
        /// </summary>
        /// <param name="newName">New login name.</param>
        /// <param name="additionalLogInfo">Additional non-sensitive information that will be logged.</param>
        public void ChangeName(string newName, string additionalLogInfo)
        {
            if (newName == null)
                throw new ArgumentNullException("newName");

            this.RequireConnectedTicket();

            EnsureFresh(true, true);

            this.GetProvider(true).ChangeName(this, newName, additionalLogInfo);
        }

        /// <summary>
        /// Changes the displayname for a logged in user.
        /// </summary>
        /// <param name="newDisplayName">New displayname.</param>
        /// <param name="additionalLogInfo">Additional non-sensitive information that will be logged.</param>
        public void ChangeDisplayName(string newDisplayName, string additionalLogInfo)
        {
            if (newDisplayName == null)
                throw new ArgumentNullException("newDisplayName");

            this.RequireConnectedTicket();

            EnsureFresh(true, true);

            this.GetProvider(true).ChangeDisplayName(this, newDisplayName, additionalLogInfo);
        }

        /// <summary>
        /// Changes the login name and displayname for a logged in user.
        /// </summary>
        /// <param name="newName">New login name.</param>
        /// <param name="newDisplayName">New displayname.</param>
        /// <param name="additionalLogInfo">Additional non-sensitive information that will be logged.</param>
        public void ChangeNameAndDisplayName(string newName, string newDisplayName, string additionalLogInfo)
        {
            if (newName == null)
                throw new ArgumentNullException("newName");

            if (newDisplayName == null)
                throw new ArgumentNullException("newDisplayName");

            this.RequireConnectedTicket();

            EnsureFresh(true, true);

            this.GetProvider(true).ChangeNameAndDisplayName(this, newName, newDisplayName, additionalLogInfo);
        }


        /// <summary>
        /// Disables the account that is connected to the current login ticket.
        /// </summary>
        /// <param name="additionalInfo">Additional information to include in logging.</param>
        /// <param name="disableAt">Instance in time when the account should be disabled (currently not supported).</param>
        /// <returns>Instance in time when account was disabled.</returns>
        public DateTime DisableAccount(string additionalInfo, DateTime disableAt)
        {
            this.RequireConnectedTicket();

            if (provider == null)
            {
                // The FederationGuid and Guid getters run the freshness checks; Guid throws for a
                // revoked ticket. DateTime.MinValue is what the one-argument overload passes.
                return SecurityServices.DisableAccount(this.FederationGuid, this.Guid, disableAt, additionalInfo);
            }
            else
            {
                return this.provider.DisableAccount(this.FederationGuid, this.Guid, disableAt, additionalInfo);
            }
        }

        /// <summary>
        /// Disables the account that is connected to the current login ticket.
        /// </summary>
        /// <param name="additionalInfo">Additional information to include in logging.</param>
        /// <returns>Instance in time when account was disabled.</returns>
        public DateTime DisableAccount(string additionalInfo)
        {
            return DisableAccount(additionalInfo, DateTime.MinValue);
        }

        //
        // ToString methods
        //

        public override string ToString()
        {
            // The disconnected branch does not touch the provider, so ToString also works without
            // one.
            if (IsDisconnectedTicket)
            {
                return this.displayName + (this.name == null ? null : (" (" + this.name + ", issuer: " + federationMemberGuid + ")"));
            }
            else
            {
                // The federation GUIDs are compared case-insensitively. For a local user the
                // result is "Ann (ann)"; for a user from another federation it is "Ann (ann, Other
                // Federation)".
                if (GetProvider(true).FederationMember.Guid.ToLower() == federationMemberGuid.ToLower())
                {
                    return this.displayName + (this.name == null ? null : (" (" + this.name + ")"));
                }
                else
                {
                    return this.displayName + " (" + (this.name == null ? null : (this.name + ", ")) + this.federationMemberFriendlyName + ")";
                }
            }
        }

        internal string GetSessionIdentifier(string key)
        {
            // The collection is created lazily outside the lock. Reads and writes happen under the
            // ticket lock. A missing key reads as null.
            if (sessionIdentifiers == null)
            {
                sessionIdentifiers = new NameValueCollection();
            }

            // Throws for revoked tickets but tolerates a failed renewal.
            EnsureFresh(true, false);

            lock (this)
            {
                return this.sessionIdentifiers[key];
            }
        }

        internal void SetSessionIdentifier(string key, string id)
        {
            if (sessionIdentifiers == null)
            {
                sessionIdentifiers = new NameValueCollection();
            }

            EnsureFresh(true, false);

            lock (this)
            {
                sessionIdentifiers[key] = id;
            }
        }


        //
        // Other Properties
        //

        /// <summary>
        /// Gets a bool value indicating that the ticket may have been transmitted using a 
        /// public computer and hence, increasing security risks.
        /// </summary>
        public bool IsPublicComputer
        {
            get
            {
                EnsureFresh(false, false);
                return isPublicComputer;
            }
        }

        /// <summary>
        /// Gets a string value indicating which login method was used when creating the ticket.
        /// </summary>
        public string LoginMethod
        {
            get
            {
                EnsureFresh(true, false);
                return loginMethod;
            }
        }

        /// <summary>
        /// Gets the distributed login identifier of the ticket.
        /// </summary>
        public string Guid
        {
            get
            {
                EnsureFresh(true, false);
                return guid;
            }
        }

        /// <summary>
        /// Gets the identifier for a "identity class" - a group of users of certain type (e.g. manager group).
        /// If none the value is null.
        /// </summary>
        public string IdentityClass
        {
            get
            {
                EnsureFresh(true, false);
                return identityClass;
            }
        }

        /// <summary>
        /// Gets the distributed login identifier of the ticket.
        /// </summary>
        public string GetGuid(bool mustBeValid)
        {
            // With mustBeValid false the stored value is returned without any refresh.
            if (mustBeValid)
                EnsureFresh(true, false);

            return guid.ToString();
        }

        /// <summary>
        /// Gets the distributed login identifier of the ticket.
        /// </summary>
        [Obsolete("Replaced by Guid.")]
        public System.Guid UniqueIdentifier
        {
            get
            {
                EnsureFresh(true, false);
                // The Guid constructor throws FormatException when the stored identifier is not in
                // GUID format.
                return new System.Guid(guid);
            }
        }

        /// <summary>
        /// Gets the distributed login identifier of the ticket.
        /// </summary>
        [Obsolete("Replaced by GetGuid().")]
        public System.Guid GetUniqueIdentifier(bool mustBeValid)
        {
            if (mustBeValid)
                EnsureFresh(true, false);

            return new System.Guid(guid);
        }

        /// <summary>
        /// Gets a value that indicates whether its required for the user to change login name.
        /// </summary>
        public bool MustChangeName
        {
            get
            {
                EnsureFresh(true, false);
                return mustChangeName;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether its required for the user to change login password.
        /// </summary>
        public bool MustChangePassword
        {
            get
            {
                EnsureFresh(true, false);
                return mustChangePassword;
            }
        }

        /// <summary>
        /// Gets a user-state instance related to the ticket, storage is not distributed.
        /// </summary>
        public SimpleStateBag State
        {
            get
            {
                // Throws for revoked tickets. The bag exists only in this process; it is not
                // serialized and is replaced by an empty bag after deserialization.
                EnsureFresh(true, false);

                if (state == null)
                {
                    state = new SimpleStateBag();
                }

                return state;
            }
        }

        /// <summary>
        /// Callback from .NET remoting when a ticket has been deserialized.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>        
        public void OnDeserialization(object sender)
        {
            // A deserialized copy starts with collected false. After a successful finalization it
            // is set to true, so a second call on the same instance throws.
            if (this.collected)
                throw new InvalidOperationException("Ticket has been collected.");

            // With security services disabled, a transferred ticket is kept but marked invalid.
            if (!SecurityServices.IsEnabled)
            {
                this.isValid = false;
                return;
            }

            // The provider decides what the transferred ticket may be. A null result invalidates
            // it and clears its guid.
            LoginTicket provided = GetProvider(true).FinalizeRemotingTransfer(this);

            if (provided == null)
            {
                this.isValid = false;
                this.guid = null;
            }
            else
            {
                // Only the fields below are taken from the provider's ticket. The name, flags and
                // run-as data keep their deserialized values.
                this.loginMethod = provided.loginMethod;
                this.isValid = provided.isValid;
                this.secureSessionIdentifier = provided.secureSessionIdentifier;
                this.permissions = provided.permissions;
                this.roles = null;
                this.renewIntervalSeconds = provided.renewIntervalSeconds;
                this.trackingIdentifier = provided.trackingIdentifier;
                                
                // Renewal timing restarts at arrival rather than at the sender's last collection.
                this.lastCollection = DateTime.UtcNow.Ticks;
                this.state = new SimpleStateBag();
                this.collected = true;
            }
        }

        /// <summary>
        /// Gets a identity conext that enables interfacing with the login ticket in way similar to .NET's IPrincipal/IIdentity.
        /// </summary>
        public IdentityContext IdentityContext
        {
          get
          {
            if (identityContext == null)
            {
              // Identitycontext takes no resource, synchronization is not a real issue.
              identityContext = new ApplicationIdentityContext(this);
            }

            return identityContext;
          }
        }

        /// <summary>
        /// Gets a value indicating whether the ticket has been created by the 
        /// current process.
        /// </summary>
        /// <returns>Created here or not.</returns>
        public bool IsCreated()
        {
            // True only in the process that constructed the ticket, where marshalledRef is the
            // real object and not a remoting proxy.
            return !System.Runtime.Remoting.RemotingServices.IsTransparentProxy(marshalledRef);
        }

        /// <summary>
        /// Gets a reference to the created ticket.
        /// </summary>
        /// <returns>Real ticket on creation.</returns>
        public LoginTicket GetCreatedTicket()
        {
            if (!IsCreated())
                throw new InvalidOperationException("Ticket has not been created locally. Use !IsCreated() to detect this state.");

            return marshalledRef.Ticket;
        }


        /// <summary>
        /// Gets the identifier of the federation that has authorized the ticket. The authorization 
        /// and authority may not be the same depending on the 
        /// how the ticket was initialized.
        /// </summary>
        public string FederationGuid
        {
            get
            {
                EnsureFresh(false, false);
                return federationMemberGuid;
            }
        }

        /// <summary>
        /// Gets the friendly name of the federation typically used for login purposes.
        /// </summary>
        public string FederationDisplayName
        {
            get
            {
                EnsureFresh(false, false);
                return federationMemberFriendlyName;
            }
        }

        /// <summary>
        /// Backward compatibility - do not use
        /// </summary>
        [Obsolete("Replaced by LogId.")]
        public long LoginLogId
        {
            get
            {
                // Neither log id, LCID, culture nor cache key runs freshness checks, so they are
                // readable on revoked tickets too.
                return logId;
            }
        }

        /// <summary>
        /// Gets the log identifier in the federation member.
        /// </summary>
        public long LogId
        {
            get
            {
                return logId;
            }
        }

        /// <summary>
        /// Gets the LCID of the logged-in user.
        /// </summary>
        public int Lcid
        {
            get
            {
                return lcid;
            }
        }

        /// <summary>
        /// Gets the .NET culture linked with the user's preferences.
        /// </summary>
        public System.Globalization.CultureInfo Culture
        {
            get
            {
                return culture;
            }
        }

        /// <summary>
        /// Gets a cache key that can be used by the application app to cache resources related to a user
        /// in a secure way, i.e. not allow users to share resources of others.
        /// </summary>
        public string CacheKey
        {
            get { return userCacheKey; }
        }

        /// <summary>
        /// Gets a value that indicates whether logged in user should be synchronized to application-specific tables.
        /// </summary>
        public bool SynchronizeToApplication
        {
            get { return synchronizeToApplication; }
        }

        /// <summary>
        /// Gets bool indicating of the current session is a run-as session.
        /// </summary>
        public bool IsRunAsSession
        {
            get { return runAs; }
        }

        /// <summary>
        /// Gets a value indicating the login name of the logged-in user in cases of run as session.
        /// Null otherwise.
        /// </summary>
        public string RunAsByLoginName
        {
            get { return runAsByLoginName; }
        }

        /// <summary>
        /// Gets a value indicating the login GUID of the logged-in user in cases of run as session.
        /// Null otherwise.
        /// </summary>
        public string RunAsByLoginGuid
        {
            get { return runAsByLoginGuid; }
        }

        /// <summary>
        /// Gets a value indicating the login federation member GUID of the logged-in user in cases of run as session.
        /// Null otherwise.
        /// </summary>
        public string RunAsByLoginFederationMemberGuid
        {
            get { return runAsByLoginFederationMemberGuid; }
        }

        /// <summary>
        /// Gets a value indicating the displayname of the logged-in user in cases of run as session.
        /// Null otherwise.
        /// </summary>
        public string RunAsByDisplayName
        {
            get { return runAsByDisplayName; }
        }


        /// <summary>
        /// Gets the instance in time when the login token expires.
        /// </summary>
        public DateTime? Expires { get; }

        /// <summary>
        /// Gets indication if the login was performed local without a SAS issue login ticket
        /// </summary>
        public bool IsDisconnectedTicket { get; }

        /// <summary>
        /// If ticket was issued by an external SAS, an OpenIdConnect AccessToken may be included, 
        /// mainly for Azure login where token is needed for later interaction with Graph API etc.
        /// </summary>
        public string AccessTokenData { get; }

        private void RequireConnectedTicket()
        {
            if (IsDisconnectedTicket)
            {
                throw new NotSupportedException("Not supported by DisconnectedTicket");
            }
        }

        /// <summary>
        /// Gets the number of seconds until the login token expires.
        /// </summary>
        public long ExpiresInSeconds
        {
            get
            {
                // Rounded up and negative once expired. For example, 1.2 s left gives 2, and 1.5 s
                // past expiry gives -1.
                return (long)Math.Ceiling((ValidTo - DateTime.UtcNow).TotalSeconds);
            }
        }

        /// <summary>
        /// Determines (approximately) when the login token expires. This does not 
        /// guarantee the ticket is or is not valid.
        /// </summary>
        public DateTime ValidTo
        {
            get
            {
                // Without Expires, the estimate is four renewal intervals after the last
                // collection. For example, a 300 s interval gives 1,200 s. An interval of 0 makes
                // ValidTo equal to the last collection time.
                return Expires ?? new DateTime(this.lastCollection + (4 * this.renewIntervalSeconds * 10000000L), DateTimeKind.Utc);
            }
        }

        /// <summary>
        /// Determines (approximately) when the login token must be renewed.
        /// </summary>
        public DateTime RenewAfter
        {
            get
            {
                // Kept in UTC to match lastCollection, which is always taken from DateTime.UtcNow.
                // TimeToRenew starts renewing one second past this point.
                return new DateTime(this.lastCollection + (renewIntervalSeconds * 10000000L), DateTimeKind.Utc);
            }
        }

    }

    /// <summary>
    /// Represents a MarshalByRefObject class of the login ticket type in remoting.
    /// </summary>
    internal class LoginTicketByRef : MarshalByRefObject
    {
        /// <summary>
        /// Held so the creating process can reach the real ticket through GetCreatedTicket.
        /// </summary>
        private LoginTicket ticket;

        /// <summary>
        /// Constructs a instance.
        /// </summary>
        /// <param name="ticket">Ticket reference.</param>
        public LoginTicketByRef(LoginTicket ticket)
        {
            this.ticket = ticket;
        }

        internal LoginTicket Ticket
        {
            get { return ticket; }
        }
    }    
}
