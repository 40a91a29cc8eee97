/*
 * Builds a comma-separated trail of remote host addresses as a request passes between hosts, and
 * encodes that trail through NamedParameterCollection with a caller-supplied key. Create starts
 * the trail from the current HTTP request, if there is one. Each Extend appends the next remote
 * address tagged with where it was seen. Serialize and Deserialize carry the trail between
 * processes.
 */
using System;
using System.Diagnostics;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Web;
using Talranor.Hosting;
using Talranor.Security;

namespace Talranor.Security {
    [Serializable]
    public sealed class NetworkLogInfo {
        string remoteHostAddress;

        /// <summary>
        /// Creates a new <see cref="NetworkLogInfo"/> based on the current resource context. If the resource context does not have a related web context, the object will not contain any meaningful information.
        /// </summary>
        public static NetworkLogInfo Create() {
            // Without an HTTP context the trail starts as null, and the first Extend call then
            // sets it without a leading separator.
            if (HttpContext.Current != null) {
                return new NetworkLogInfo(HttpContext.Current.Request.GetRemoteHostDataString());
            } else {
                return new NetworkLogInfo();
            }
        }

        public NetworkLogInfo() {
        }

        public NetworkLogInfo(string remoteHostAddress) {
            this.remoteHostAddress = remoteHostAddress;
        }

        [DebuggerStepThrough]
        public void Extend(HttpContext context) {
            string addition = "";
            try {
                addition += context.Request.GetRemoteHostDataString();
            } catch (SerializationException) {
                addition += "unknown";
            }
            addition += " (" + GetAt() + ")";
            if (this.remoteHostAddress == null) {
                this.remoteHostAddress = addition;
            } else {
                this.remoteHostAddress = remoteHostAddress + ", " + addition;
            }
        }

        /// <summary>
        /// Unlike the HTTP overload, this adds nothing when the headers yield no address.
        /// </summary>
        public void Extend(ITransportHeaders requestHeaders) {
            var address = requestHeaders.GetRemoteHostDataString();
            if (address != null) {
                var addition = address + " (" + GetAt() + ")";
                if (this.remoteHostAddress == null) {
                    this.remoteHostAddress = addition;
                } else {
                    this.remoteHostAddress = remoteHostAddress + ", " + addition;
                }
            }
        }

        /// <summary>
        /// Describes the current host. With security enabled it gives "AppName, instanceId on
        /// machine", with the machine name lowercased. Otherwise it gives "on machine", using the
        /// host environment's name as is.
        /// </summary>
        private static string GetAt() {
            if (SecurityServices.IsEnabled) {
                return SecurityServices.ApplicationName + ", " + ApplicationInstance.ApplicationInstanceId + " on " + System.Environment.MachineName.ToLower();
            } else {
                return "on " + HostEnvironment.MachineName;
            }
        }

        /// <summary>
        /// A null trail produces a collection with no entries. Deserialize then reads the trail
        /// back as null.
        /// </summary>
        public string Serialize(string key) {
            var collection = new NamedParameterCollection();
            if (this.remoteHostAddress != null) {
                collection.Add("remoteHostAddress", this.remoteHostAddress);
            }
            return collection.ToString(key);
        }

        public static NetworkLogInfo Deserialize(string data, string key) {
            var collection = NamedParameterCollection.Parse(data, key);
            return new NetworkLogInfo(collection.GetString("remoteHostAddress", null));
        }

        public string RemoteHostAddress {
            get {
                return remoteHostAddress;
            }
        }
    }
}
