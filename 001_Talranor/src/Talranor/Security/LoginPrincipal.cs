using System;
using System.Security.Principal;

namespace Talranor.Security {
    /// <summary>
    /// Implements <see cref="IPrincipal"/>. Extends this with <see cref="Ticket"/>.
    /// </summary>
    /// <remarks>
    /// This class contains a reference to the <see cref="LoginTicket"/> instead of inheriting the class for security reasons; see <see cref="LoginTicket"/> for details.
    /// </remarks>
    [Serializable]
    public class LoginPrincipal : MarshalByRefObject, IPrincipal {
        LoginTicket ticket;
        LoginIdentity identity;

        /// <summary>
        /// The ticket is required. The name is passed to the identity unchecked, and it may be
        /// null.
        /// </summary>
        public LoginPrincipal(LoginTicket ticket, string name) {
            if (ticket == null) {
                throw new ArgumentNullException("ticket");
            }

            this.identity = new LoginIdentity(name);
            this.ticket = ticket;
        }

        #region IPrincipal

        public IIdentity Identity {
            get {
                return identity;
            }
        }

        /// <summary>
        /// Gets the login ticket associated with this principal.
        /// </summary>
        public LoginTicket Ticket {
            get {
                return ticket;
            }
        }

        public bool IsInRole(string role) {
            if (role == null) {
                return false;
            }
            // A role maps to a permission named "System/Roles/" plus the trimmed role. For
            // example, " Admin " checks "System/Roles/Admin".
            return ticket.HasPermission(LoginTicketRoleCollection.RolePermissionNamePrefix + role.Trim(), false);
        }

        #endregion
    }
}
