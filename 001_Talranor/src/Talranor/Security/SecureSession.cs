/*
 * Base for sessions that hold a login ticket for authentication. Begin asks the security provider
 * for an embedded session built from an authentication package. Dispose drops the ticket and, when
 * a previous ticket was supplied, restores it as the principal.
 */
using System;
using Talranor.Caching;
using Talranor.Security.Providers;

namespace Talranor.Security
{
    /// <summary>
    /// Base class for a secure session used for authentication.
    /// </summary>
    public abstract class SecureSession : IDisposable
    {
        /// <summary>
        /// Begins a new embedded session
        /// </summary>
        public static SecureSession Begin(AuthenticationPackage package)
        {
            // The public entry point always asks for the principal to be set and the session to be
            // cached.
            return Begin(package, true, true);
        }

        private static SecureSession Begin(AuthenticationPackage package, bool setPrincipal, bool cacheSession)
        {
            if (package == null) throw new ArgumentNullException(nameof(package));

            var sp = SecurityServices.GetProvider(false);

            // The password is read from the package and passed as its own argument alongside the
            // package.
            var session = sp.BeginEmbeddedSession(package, package.Password, setPrincipal, cacheSession);
            return session;
        }

        private LoginTicket ticket;
        private LoginTicket restoreToTicketOnDispose;

        protected SecureSession(LoginTicket ticket) : this(ticket, null)
        {
        }

        protected SecureSession(LoginTicket ticket, LoginTicket restoreToTicketOnDispose)
        {
            // A session always starts with a ticket. Only restoreToTicketOnDispose may be null.
            if (ticket == null) throw new ArgumentNullException(nameof(ticket));

            this.ticket = ticket;
            this.restoreToTicketOnDispose = restoreToTicketOnDispose;
        }

        /// <summary>
        /// The LoginTicket associated with this session.
        /// </summary>
        public LoginTicket Ticket
        {
            get { return ticket; }
        }

        public virtual void Dispose()
        {
            // After disposal the Ticket property returns null.
            ticket = null;

            if (restoreToTicketOnDispose != null)
            {
                // The principal is cleared first and then set to the saved ticket. Neither step
                // happens when no restore ticket was given.
                SecurityServices.SetPrincipal(null, true, false);
                SecurityServices.SetPrincipal(restoreToTicketOnDispose, true, false);
            }
        }
    }
}
