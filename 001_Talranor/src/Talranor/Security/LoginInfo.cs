/*
 * Carries a login's identity and status flags as a serializable, data-contract object whose values
 * are fixed by the constructor. ToString builds a display label that adds the federation name only
 * when the login belongs to a federation other than the current user's and the current actor's.
 * The Guid property parses the stored guid string on each read, while UniqueIdentifier returns the
 * raw string.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Talranor.Security {
    [Serializable]
    [ServiceBehavior(Namespace = "http://schemas.talranor.se/x1/security/ws/1", IncludeExceptionDetailInFaults = false, AutomaticSessionShutdown = true, ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
    public class LoginInfo {
        string guid;
        string name;
        string displayName;
        bool isActivated;
        bool isValid;
        bool mustChangeName;
        bool mustChangePassword;
        string federationGuid;
        string federationName;

        /// <summary>
        /// The parameterless constructor leaves strings null and flags false.
        /// </summary>
        public LoginInfo() {
        }

        public LoginInfo(string guid, string name, string displayName, bool isActivated, bool isValid, bool mustChangeName, bool mustChangePassword, string federationGuid, string federationName) {
            this.guid = guid;
            this.name = name;
            this.displayName = displayName;
            this.isActivated = isActivated;
            this.isValid = isValid;
            this.mustChangeName = mustChangeName;
            this.mustChangePassword = mustChangePassword;
            this.federationGuid = federationGuid;
            this.federationName = federationName;
        }

        /// <summary>
        /// The federation name is added only when this login has a federation guid that matches
        /// neither the current user's nor the current actor's federation. A missing user or actor
        /// counts as not matching. For example, a login from federation X viewed by a user in
        /// federation Y gives "Display (name, FedName)", while viewed from X it gives "Display
        /// (name)".
        /// </summary>
        public override string ToString() {
            var context = IdentityScope.CurrentIdentityContext;
            var login = SecurityServices.CurrentUser;
            if (this.federationGuid != null && (login == null || login.FederationGuid != this.federationGuid) && (context == null || context.Actor == null || context.Actor.FederationGuid != this.federationGuid)) {
                return this.displayName + " (" + this.name + ", " + this.federationName + ")";
            } else {
                return this.displayName + " (" + this.name + ")";
            }
        }

        [Obsolete("Replaced by UniqueIdentifier.")]
        [DataMember]
        public Guid Guid {
            // Parses the stored string on every read, so a null guid throws ArgumentNullException
            // and a malformed one throws FormatException.
            get {
                return new Guid(this.guid);
            }
        }

        [DataMember]
        public string UniqueIdentifier {
            get {
                return this.guid;
            }
        }


        [DataMember]
        public string Name {
            get {
                return name;
            }
        }

        [DataMember]
        public string DisplayName {
            get {
                return displayName;
            }
        }

        [DataMember]
        public bool IsActivated {
            get {
                return isActivated;
            }
        }

        [DataMember]
        public bool IsValid {
            get {
                return isValid;
            }
        }

        [DataMember]
        public bool MustChangeName {
            get {
                return mustChangeName;
            }
        }

        [DataMember]
        public bool MustChangePassword {
            get {
                return mustChangePassword;
            }
        }

        [DataMember]
        public string FederationGuid {
            get {
                return federationGuid;
            }
        }

        [DataMember]
        public string FederationName {
            get {
                return federationName;
            }
        }
    }
}
