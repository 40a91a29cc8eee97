/*
 * Holds a password change key and the base URL it is appended to, and builds the full link from
 * them on each read of Url.
 */
namespace Talranor.Security {
    public class PasswordChangeRequest {
        string key;
        string baseUrl;

        public PasswordChangeRequest(string key, string baseUrl) {
            this.key = key;
            this.baseUrl = baseUrl;
        }

        public string Key {
            get {
                return key;
            }
        }

        public string BaseUrl {
            get {
                return baseUrl;
            }
        }

        public string Url {
            get {
                // Concatenates with no separator, so baseUrl must already end where the key
                // belongs. For example, base "B" and key "K" give "BK&E".
                return baseUrl + key + "&E";
            }
        }
    }
}
