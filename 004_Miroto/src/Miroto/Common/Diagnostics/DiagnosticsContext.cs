/*
 * Holds per-request diagnostic strings in static AsyncLocal slots, each with a plain getter and
 * setter. Because the slots are AsyncLocal, a value set in one logical flow is seen by code that
 * flow later awaits or starts. Unrelated concurrent flows do not see it. Every getter returns null
 * until its setter has run in the current flow or one of its ancestors.
 */
using System;
using System.Threading;

namespace Miroto.Common.Diagnostics
{
    /// <summary>
    ///     Diagnostics context
    /// </summary>
    public sealed class DiagnosticsContext
    {
        /// <summary>
        /// Each slot is static, so one set of slots serves the whole process while AsyncLocal keeps
        /// values apart per execution context; a value set inside an awaited async method is gone
        /// for the caller once that method returns.
        /// </summary>
        private static readonly AsyncLocal<string> rayId = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> forwardedFor = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> deviceId = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> client = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> referer = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> userAgent = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> changeSourceData = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> controllerName = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> operationName = new AsyncLocal<string>();

        public static string GetRayId()
        {
            return rayId.Value;
        }

        /// <summary>
        /// Set this before starting child work, since child flows copy values when they begin and
        /// later sets in the parent do not reach them.
        /// </summary>
        public static void SetRayId(string value)
        {
            rayId.Value = value;
        }

        /// <summary>
        /// Only builds a new id of 32 lowercase hex digits from a GUID without hyphens; it does not
        /// store it, so pair it with SetRayId.
        /// </summary>
        public static string GenerateRayId()
        {
            return Guid.NewGuid().ToString("N").ToLowerInvariant();
        }

        public static string GetForwardedFor()
        {
            return forwardedFor.Value;
        }

        public static void SetForwardedFor(string value)
        {
            forwardedFor.Value = value;
        }

        public static string GetDeviceId()
        {
            return deviceId.Value;
        }

        public static void SetDeviceId(string value)
        {
            deviceId.Value = value;
        }

        public static string GetClient()
        {
            return client.Value;
        }

        public static void SetClient(string value)
        {
            client.Value = value;
        }

        public static string GetReferer()
        {
            return referer.Value;
        }

        public static void SetReferer(string value)
        {
            referer.Value = value;
        }

        public static string GetUserAgent()
        {
            return userAgent.Value;
        }

        public static void SetUserAgent(string value)
        {
            userAgent.Value = value;
        }

        public static string GetChangeSourceData()
        {
            return changeSourceData.Value;
        }

        public static void SetChangeSourceData(string value)
        {
            changeSourceData.Value = value;
        }

        public static string GetControllerName()
        {
            return controllerName.Value;
        }

        public static void SetControllerName(string value)
        {
            controllerName.Value = value;
        }

        public static string GetOperationName()
        {
            return operationName.Value;
        }

        public static void SetOperationName(string value)
        {
            operationName.Value = value;
        }
    }
}
