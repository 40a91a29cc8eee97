/*
 * Holds the username, password and return URL produced by a password change. The constructor sets
 * these read-only; LoginId is settable and stays 0 until assigned.
 */
namespace Talranor.Security {
    public class PasswordChangeResult {
        string username;
        string password;
        string returnUrl;

        public PasswordChangeResult(string username, string password, string returnUrl) {
            this.username = username;
            this.password = password;
            this.returnUrl = returnUrl;
        }

        public string Username {
            get {
                return username;
            }
        }

        public string Password {
            get {
                return password;
            }
        }

        public string ReturnUrl {
            get {
                return returnUrl;
            }
        }

        public int LoginId { get; set; }
    }
}
