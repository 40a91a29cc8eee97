/*
 * Holds a login ticket and a single sign-on key side by side as one read-only result, set once
 * through the constructor and never changed after.
 */
namespace Talranor.Security {
    public class EmbeddedLoginResult {
        LoginTicket ticket;
        string singleSignonKey;

        public EmbeddedLoginResult(LoginTicket ticket, string singleSignonKey) {
            this.ticket = ticket;
            this.singleSignonKey = singleSignonKey;
        }

        public LoginTicket Ticket {
            get {
                return ticket;
            }
        }

        public string SingleSignonKey {
            get {
                return singleSignonKey;
            }
        }
    }
}
