using Miroto;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;

namespace System.Web
{
    public static class HttpRequestExtensions
    {
        const string MimeTypeJson = "application/json";
        const string Ipv6Ipv4SubnetPrefix = "::ffff:";

        /// <summary>
        /// Gets whether or not the client is sending HTML or JSON.
        /// </summary>
        /// <param name="request">The HTTP request.</param>
        /// <returns>True if JSON is sent, otherwise false.</returns>
        public static bool IsJsonRequest(this HttpRequestMessage request)
        {
            // Either an Accept entry or the body's Content-Type counts. MediaType excludes
            // parameters, so "application/json; charset=utf-8" still matches.
            if (request.Headers.Accept != null)
            {
                if (request.Headers.Accept.Any(i => i.MediaType == MimeTypeJson))
                {
                    return true;
                }
            }

            if (request.Content != null
                && request.Content.Headers.ContentType != null)
            {
                if (request.Content.Headers.ContentType.MediaType == MimeTypeJson)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets a parsable string containing the remote host of the given request.
        /// </summary>
        /// <param name="request">The request whose remote host string should be returned.</param>
        /// <returns>The remote host string.</returns>
        public static string GetRemoteHostDataString(this HttpRequest request)
        {
            if (request == null)
            {
                return null;
            }

            // The result lists the forwarded value, then the client address, then the host name
            // only if it differs. Example: F, A, H gives "F, A, H".
            var result = request.UserHostAddress;

            var userHostName = request.UserHostName;
            if (!string.IsNullOrEmpty(userHostName) && userHostName != request.UserHostAddress)
            {
                result = result + ", " + userHostName;
            }

            // The header value is prepended as sent, so the string may hold several
            // comma-separated entries.
            var forwardedFor = request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (forwardedFor != null)
            {
                result = forwardedFor + ", " + result;
            }

            return result;
        }

        /// <summary>
        /// Gets a parsable string containing the remote host of the given request.
        /// </summary>
        /// <param name="request">The request whose remote host string should be returned.</param>
        /// <returns>The remote host string.</returns>
        public static string GetRemoteHostDataString(this HttpRequestBase request)
        {
            // Same format as the HttpRequest overload, for the HttpRequestBase abstraction.
            if (request == null)
            {
                return null;
            }

            var result = request.UserHostAddress;

            var userHostName = request.UserHostName;
            if (!string.IsNullOrEmpty(userHostName) && userHostName != request.UserHostAddress)
            {
                result = result + ", " + userHostName;
            }

            var forwardedFor = request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (forwardedFor != null)
            {
                result = forwardedFor + ", " + result;
            }

            return result;
        }

        /// <summary>
        /// Get device key from request
        /// </summary>
        /// <param name="request">Request that should contain the key.</param>
        /// <param name="required">Optional flag indicating if key is required, throw exception when not found</param>
        /// <returns>Key from request or null.</returns>
        public static string GetDeviceKey(this HttpRequest request, bool required = false)
        {
            if (request == null)
            {
                return null;
            }

            // Lookup order: the X-Miroto-Device-Key header, then the X-Device-Id header, then
            // the Device cookie. An empty header value is returned as is; only a missing one falls
            // through.
            var key = request.Headers["X-Miroto-Device-Key"] ?? request.Headers["X-Device-Id"];
            if (key != null)
            {
                return key;
            }

            var deviceCookie = request.Cookies["Device"];
            if (deviceCookie?.Value != null)
            {
                return deviceCookie?.Value;
            }

            // Throws only when the key is required and nothing was found. A null request returns
            // null even when required.
            if (required)
            {
                throw new MachineErrorException("HTTP header DeviceKey required");
            }

            return null;
        }
    }
}
