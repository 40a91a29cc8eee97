/*
 * Pairs a federation with a login name as an immutable identifier, both values given to the
 * constructor and exposed read-only.
 */
namespace Talranor.Security {
    public class LoginIdentifier {
        string federation;
        string login;

        public LoginIdentifier(string federation, string login) {
            this.federation = federation;
            this.login = login;
        }

        public string Federation {
            get {
                return federation;
            }
        }

        public string Login {
            get {
                return login;
            }
        }
    }
}
