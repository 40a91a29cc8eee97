/*
 * Provides an IIdentity that always reports itself as authenticated, with a fixed authentication
 * type and a name set at construction. The constructor is internal, so only this assembly can
 * create one.
 */
using System;
using System.Security.Cryptography;
using System.Security.Principal;

namespace Talranor.Security {
    /// <summary>
    /// Implements <see cref="IIdentity"/>.
    /// </summary>
    [Serializable]
    public class LoginIdentity : IIdentity {
        private const string AuthenticationTypeName = "Talranor Login";
        private string name;

        internal LoginIdentity(string name) {
            this.name = name;
        }

        #region IIdentity

        /// <summary>
        /// Returns true unconditionally; there is no unauthenticated state.
        /// </summary>
        public bool IsAuthenticated {
            get {
                return true;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        public string AuthenticationType {
            get {
                return AuthenticationTypeName;
            }
        }

        #endregion
    }
}
