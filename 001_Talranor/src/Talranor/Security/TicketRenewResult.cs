namespace Talranor.Security
{
    /// <summary>
    /// Result of a ticket renewal.
    /// </summary>
    [System.Serializable]
    public class TicketRenewResult
    {
        private LoginTicket? ticket;

        /// <summary>
        /// A null ticket is allowed, and the result then carries no renewed ticket.
        /// </summary>
        public TicketRenewResult(LoginTicket? ticket)
        {
            this.ticket = ticket;
        }

        public LoginTicket? Ticket => ticket;
    }
}
