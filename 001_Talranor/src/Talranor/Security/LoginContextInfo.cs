/*
 * Captures where a login comes from: channel, whether the connection is secure, the remote host
 * address chain, host name, user agent, device key and server name. The factories choose a source
 * in order: the ASP.NET request first, then the WCF OperationContext, then the process's
 * diagnostics context. Each factory fills the private fields through the private constructor. The
 * public constructor sets every field, including the get-only RayId, Referer and Client, which the
 * factories leave null. GetOriginalHostAddress and GetOriginalHostAddressIp read the first entry
 * of the comma-separated host address chain.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Web;
using Talranor.Hosting;
using Miroto;
using Miroto.Common.Diagnostics;

namespace Talranor.Security {
    [Serializable]
    public sealed class LoginContextInfo {
        /// <summary>
        /// Create from either an HTTP context or an application context.
        /// </summary>
        public static LoginContextInfo Create(bool allowSystemContext) {
            // Passing null as additionalInfo makes AdditionalData just "|".
            return CreateFromHttpContext(null, allowSystemContext);
        }

        /// <summary>
        /// Throws InvalidOperationException when there is no current OperationContext. The channel
        /// is always recorded as "http" and secure as true, and hostName and hostAgent stay null.
        /// </summary>
        public static LoginContextInfo CreateFromWcfContext(string additionalInfo, string additionalHostAdress = null, bool requireDeviceKey = false, bool parseHostAddress = false) {
            OperationContext context = OperationContext.Current;
            if (context == null) {
                throw new InvalidOperationException("Current thread does not have an OperationContext.");
            }

            LoginContextInfo info = new LoginContextInfo();
            info.channel = "http";
            info.secure = true;
            // The extra address is appended after ", " so that the original remote address stays
            // first. For example, "A" plus "B" gives "A, B", and a null extra address leaves just
            // "A".
            info.hostAddress = context.GetRemoteHostDataString() + (additionalHostAdress == null ? null : ", " + additionalHostAdress);
            info.deviceKey = context.GetDeviceIdString();
            info.hostName = null;
            info.hostAgent = null;
            // The trailing "|" is always appended; a null additionalInfo becomes "|".
            info.additionalData = additionalInfo + "|";
            info.server = HostEnvironment.MachineName;

            if (requireDeviceKey) {
                // Throws MachineErrorException when the device key from the operation context is
                // absent or outside 16 to 64 characters.
                info.RequireDeviceKey();
            }

            if (parseHostAddress) {
                // validate original host address
                info.GetOriginalHostAddressIp(false);
            }

            return info;
        }

        /// <summary>
        /// Throws an error if there is no device key or it is too short.
        /// </summary>
        public void RequireDeviceKey() {
            // Accepts lengths 16 through 64 inclusive. For example, a 15-character key throws "too
            // short" and a 65-character key throws "too long".
            if (this.DeviceKey == null) {
                throw new MachineErrorException("DeviceKey is required");
            }

            if (this.DeviceKey.Length < 16) {
                throw new MachineErrorException("DeviceKey too short");
            }

            if (this.DeviceKey.Length > 64) {
                throw new MachineErrorException("DeviceKey too long");
            }
        }

        /// <summary>
        /// Creates from HTTP context only.
        /// </summary>
        /// <exception cref="InvalidOperationException">Throws an <see cref="InvalidOperationException"/> if there is no HTTP context for the current thread.</exception>
        public static LoginContextInfo CreateFromHttpContext() {
            return CreateFromHttpContext(null);
        }

        public static LoginContextInfo CreateFromHttpContext(string additionalInfo) {
            return CreateFromHttpContext(additionalInfo, false);
        }

        [DebuggerStepThrough]
        public static LoginContextInfo CreateFromHttpContext(string additionalInfo, bool fallbackToSystemContext) {
            HttpContext context = HttpContext.Current;
            HttpRequest request = null;
            try {
                if (context != null) {
                    request = context.Request;
                }
            } catch (HttpException) {
                // this is thrown by .NET for some reason when the method is called from nwserver (perhaps this has something to do with nwserver not being a CGI long-running process)
            }

            if (request != null) {
                try {
                    return CreateFromHttpContext(additionalInfo, context, request);
                } catch (SerializationException) {
                    // this is a bug in .NET
                    try {
                        // The retry runs with execution context flow suppressed. If it still
                        // throws SerializationException, a minimal record with "unknown" channel
                        // and host address, and only the server name, is returned.
                        using (ExecutionContext.SuppressFlow()) {
                            // We need to fix the CultureInfo in the thread's execution context (The web method call puts a GrandServiceInfo object here)
                            return CreateFromHttpContext(additionalInfo, context, request);
                        }
                    } catch (SerializationException) {
                        // even more bugs, the security can not handle any object type in the logic call context ???
                        return new LoginContextInfo {
                            channel = "unknown",
                            server = context.Server.MachineName,
                            hostAddress = "unknown"
                        };
                    }
                }
            } else if (OperationContext.Current != null) {
                // consume as wcf context, not sure this is ok
                return LoginContextInfo.CreateFromWcfContext(additionalInfo);
            } else {
                // Without the fallback flag, a thread with neither an HTTP request nor an
                // OperationContext throws InvalidOperationException.
                if (fallbackToSystemContext) {
                    return CreateFromSystemContext(additionalInfo);
                } else {
                    throw new InvalidOperationException("Current thread does not have an http context (HttpContext.Current returned null).");
                }
            }
        }

        [DebuggerStepThrough]
        private static LoginContextInfo CreateFromHttpContext(string additionalInfo, HttpContext context, HttpRequest request) {
            LoginContextInfo info = new LoginContextInfo();
            string authDeviceCookie = request.Cookies[AuthDeviceCookieName]?.Value;
            info.channel = "http";
            info.secure = request.IsSecureConnection;
            info.hostAddress = request.GetRemoteHostDataString();
            info.deviceKey = request.GetDeviceKey(false);
            info.hostName = request.UserHostName;
            info.hostAgent = request.UserAgent;
            info.additionalData = additionalInfo + "|";
            info.server = context.Server.MachineName;
            info.deviceKey = authDeviceCookie ?? info.deviceKey;
            return info;
        }

        /// <summary>
        /// Used for code that runs outside a request. The host address comes from the diagnostics
        /// context's forwarded-for value, secure is false, and both hostName and server are the
        /// local machine name.
        /// </summary>
        public static LoginContextInfo CreateFromSystemContext(string additionalInfo) {
            LoginContextInfo info = new LoginContextInfo();
            info.channel = "http";
            info.secure = false;
            info.hostAddress = DiagnosticsContext.GetForwardedFor();
            info.hostName = System.Environment.MachineName;
            info.hostAgent = null;
            info.additionalData = additionalInfo + "|";
            info.deviceKey = DiagnosticsContext.GetDeviceId();
            info.server = System.Environment.MachineName;
            return info;
        }

        string channel;
        bool secure;
        string hostAddress;
        string hostName;
        string hostAgent;
        string additionalData;
        string server;
        string deviceKey;

        /// <summary>
        /// The only way to set RayId, Referer and Client, since those properties have no setters.
        /// </summary>
        public LoginContextInfo(string channel, bool secure, string hostAddress, string hostName, string hostAgent, string additionalData, string server, string deviceKey, string userAgent, string rayId, string referer, string client) {
            this.channel = channel;
            this.secure = secure;
            this.hostAddress = hostAddress;
            this.hostName = hostName;
            this.hostAgent = hostAgent;
            this.additionalData = additionalData;
            this.server = server;
            this.deviceKey = deviceKey;
            this.UserAgent = userAgent;
            this.RayId = rayId;
            this.Referer = referer;
            this.Client = client;
        }

        /// <summary>
        /// Used by the factories, which then assign the fields directly.
        /// </summary>
        private LoginContextInfo() {
        }

        /// <summary>
        /// Returns the first comma-separated entry, trimmed, which is the original client in the
        /// chain built by the factories. With trimInterfaceName, anything from '%' on is dropped.
        /// For example, "a%3, b" gives "a%3", or "a" when trimmed. A null hostAddress returns null
        /// only when ignoreErrors is set, and throws otherwise.
        /// </summary>
        public string GetOriginalHostAddress(bool trimInterfaceName = false, bool ignoreErrors = false) {
            if (hostAddress == null) {
                if (ignoreErrors) {
                    return null;
                }
                throw new InvalidOperationException("hostAddress == null");
            }
            var atoms = hostAddress.Split(new char[] { ',' });
            string firstAtom = atoms[0].Trim();
            if (trimInterfaceName) {
                int i = firstAtom.IndexOf('%');
                if (i != -1) {
                    firstAtom = firstAtom.Substring(0, i);
                }
            }
            return firstAtom;
        }

        /// <summary>
        /// Returns null instead of throwing when ignoreErrors is set and the address is missing or
        /// unparseable. Otherwise it throws InvalidOperationException with both the parsed entry
        /// and the full chain in the message.
        /// </summary>
        public IPAddress GetOriginalHostAddressIp(bool ignoreErrors) {
            string hostAddress = GetOriginalHostAddress(ignoreErrors, ignoreErrors);
            if (ignoreErrors && hostAddress == null) {
                return null;
            }
            IPAddress hostAddressIp;
            if (!IPAddress.TryParse(hostAddress, out hostAddressIp)) {
                if (ignoreErrors) {
                    return null;
                }
                throw new InvalidOperationException("Invalid original host address: " + hostAddress + ", from " + this.HostAddress);
            }
            return hostAddressIp;
        }

        public string Channel {
            get {
                return channel;
            }
        }

        public bool IsSecure {
            get {
                return secure;
            }
        }

        public string HostAddress {
            get {
                return hostAddress;
            }
        }

        public string HostName {
            get {
                return hostName;
            }
        }

        public string HostAgent {
            get {
                return hostAgent;
            }
        }

        public string AdditionalData {
            get {
                return additionalData;
            }
        }

        public string Server {
            get {
                return server;
            }
        }

        /// <summary>
        /// The device id cookie in Http contexts, or the gateway device id in Wcf contexts.
        /// </summary>
        public string DeviceKey {
            get {
                return deviceKey;
            }
        }

        /// <summary>
        /// Can be assigned to by external code to give a better audit trail.
        /// </summary>
        public string UserAgent { get; set; }

        public string RayId { get; }

        public string Referer { get; }

        public string Client { get; }

        /// <summary>
        /// The name of the cookie whose value, if present, replaces the request-derived device key
        /// in the HTTP factory.
        /// </summary>
        public const string AuthDeviceCookieName = "AuthDevice";
    }
}
