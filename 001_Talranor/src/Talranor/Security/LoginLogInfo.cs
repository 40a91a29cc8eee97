/*
 * Records which login an action ran under and encodes that as a string through
 * NamedParameterCollection, using a caller-supplied key. Create pulls the record from the current
 * user's ticket. Serialize writes only fields that have values, and Deserialize restores absent
 * fields to null or 0, so a round trip gives back the same values.
 */
using System;
using System.Security.Cryptography;
using Talranor.Security;

namespace Talranor.Security {
    [Serializable]
    public sealed class LoginLogInfo {
        string federation;
        long logId;
        string loginGuid;
        string loginName;

        /// <summary>
        /// Returns null when no user is current; otherwise the ticket builds the record.
        /// </summary>
        public static LoginLogInfo Create() {
            LoginTicket login = SecurityServices.CurrentUser;
            if (login == null) {
                return null;
            } else {
                return login.GetLoginLogInfo();
            }
        }

        public LoginLogInfo(string federation, long logId, string loginGuid, string loginName) {
            this.federation = federation;
            this.logId = logId;
            this.loginGuid = loginGuid;
            this.loginName = loginName;
        }

        public string Serialize(string key) {
            NamedParameterCollection collection = new NamedParameterCollection();
            if (this.federation != null) {
                collection.Add("federation", this.federation);
            }
            // A logId of 0 is treated as unset and left out. Deserialize's default of 0 brings it
            // back unchanged.
            if (this.logId != 0) {
                collection.Add("logId", (long?)this.logId);
            }
            if (this.loginGuid != null) {
                collection.Add("loginGuid", this.loginGuid);
            }
            if (this.loginName != null) {
                collection.Add("loginName", this.loginName);
            }
            return collection.ToString(key);
        }

        /// <summary>
        /// Every field is optional on read: a missing name gives null, and a missing logId gives 0.
        /// </summary>
        public static LoginLogInfo Deserialize(string data, string key) {
            var collection = NamedParameterCollection.Parse(data, key);
            return new LoginLogInfo(
                federation: collection.GetString("federation", null),
                logId: collection.GetLong("logId", 0),
                loginGuid: collection.GetString("loginGuid", null),
                loginName: collection.GetString("loginName", null)
            );
        }

        public string Federation {
            get {
                return federation;
            }
        }

        public long LogId {
            get {
                return logId;
            }
        }

        public string LoginGuid {
            get {
                return loginGuid;
            }
        }

        public string LoginName {
            get {
                return loginName;
            }
        }
    }
}
