/*
 * Declares the contract for a telemetry sink. An implementer receives its settings through
 * Configure and one write call per record, and each kind of record (task, event, activity, error,
 * service request, web request, database access, value, or an untyped object array) has its own
 * method whose parameters are that record's fields. The members are declared with no bodies, so
 * how entries are stored or sent is left entirely to the implementer.
 */
using Miroto.Diagnostics.Telemetry.Config;
using System;
using System.Collections.Generic;

namespace Miroto.Diagnostics.Telemetry
{
    public interface ITelemetryProvider
    {
        /// <summary>
        /// Takes a TelemetryConfigProvider from the imported Config namespace; the signature puts
        /// no order on this call relative to the write methods.
        /// </summary>
        void Configure(TelemetryConfigProvider config);

        /// <summary>
        /// Accepts an untyped object array, so unlike the other write methods its field layout is
        /// not fixed by the signature.
        /// </summary>
        void WriteTelemetryEntryGeneric(object[] data);

        /// <summary>
        /// Records a task run with its start time, duration, outcome and attempt number; error
        /// details arrive as strings (exception type, report, message) rather than as an Exception
        /// object.
        /// </summary>
        void WriteTelemetryEntryTask(
            DateTime startUtc,
            TimeSpan executionTime,
            bool success,
            string exceptionTypeString,
            string taskName,
            string rayId,
            int attempt,
            string errorReport,
            Dictionary<string, string> context,
            string message,
            string technicalData,
            string eerrorMessage
            );

        /// <summary>
        /// Event entries carry the same timing and outcome fields as task entries, but have no
        /// attempt number, technical data or separate error message.
        /// </summary>
        void WriteTelemetryEntryEvent(
            DateTime startUtc,
            TimeSpan executionTime,
            bool success,
            string exceptionTypeString,
            string eventName,
            string rayId,
            string errorReport,
            Dictionary<string, string> context,
            string message
            );

        /// <summary>
        /// Activity entries have no outcome or duration; count, passive and weight are nullable, so
        /// any of them can be left unset.
        /// </summary>
        void WriteTelemetryEntryActivity(
            DateTime startUtc,
            string activityName,
            string rayId,
            string actorId,
            string actorCategory,
            string actorDisplayName,
            string actorEmail,
            int? count,
            bool? passive,
            int? weight,
            Dictionary<string, string> context
            );

        /// <summary>
        /// The report is taken as an object here, while the other methods take it as a string, and
        /// both a local and a remote report number are kept.
        /// </summary>
        void WriteTelemetryEntryError(
            DateTime startUtc,
            string errorReportGuid,
            string errorType,
            string errorMessage,
            object errorReport,
            string rayId,
            string localErrorReportNumber,
            string remoteErrorReportNumber
            );

        /// <summary>
        /// ExecutionTime is nullable here, unlike in the task, event and web request methods, so a
        /// service request can be written without a measured duration.
        /// </summary>
        void WriteTelemetryEntryServiceRequest(
            DateTime startUtc,
            TimeSpan? executionTime,
            bool success,
            string exceptionTypeString,
            string serviceType,
            string operation,
            string apiUserString,
            string rayId,
            string errorReport,
            string remoteHost,
            string requestAddress,
            long? requestLength,
            string requestData,
            string actorLoginName,
            string actorDisplayName,
            long? actorLoginLogId,
            string deviceId
            );

        /// <summary>
        /// Writes an entry to the telemetry stream.
        /// </summary>
        void WriteTelemetryEntryWebRequest(
            DateTime startUtc,
            TimeSpan executionTime,
            bool success,
            string requestType,
            string address,
            long inputLength,
            string contentType,
            long outputLength,
            Uri uri,
            string rayId,
            string errorReport,
            string remoteHost,
            string requestData,
            string actorLoginName,
            string actorDisplayName,
            long? actorLoginLogId,
            string exceptionType,
            string deviceId,
            string requestHeaders,
            string requestQueryString,
            string responseHeaders,
            string responseBody,
            int? responseStatusCode,
            string responseStatusDescription,
            bool passive,
            string client,
            string clientVersion,
            string clientId,
            string userAgent,
            string serviceType,
            string operation,
            string apiKeyId,
            string UsageType,
            decimal? complexityCost,
            string errorClass,
            string origin,
            string referer,
            Common.Diagnostics.UsageContextData usageData
            );

        /// <summary>
        /// Outcome is given as an error string plus a humanError flag instead of a success flag.
        /// </summary>
        void WriteTelemetryEntryDatabaseAccess(
            DateTime startUtc,
            TimeSpan executionTime,
            string error,
            bool humanError,
            string type,
            string objectName,
            string commandText,
            string rayId,
            long? responseLength,
            string deviceId
            );

        /// <summary>
        /// A value entry has no timestamp or ray id; it pairs an optional decimal with an arbitrary
        /// complex value under a type and an instance name.
        /// </summary>
        void WriteTelemetryEntryValue(
            string valueType,
            string instance,
            decimal? value,
            object complexValue
            );
        void SuggestShip();

        bool IsEnabled { get; }
    }
}
