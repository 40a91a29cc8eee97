using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using System.Threading;
using Miroto.Common.Diagnostics;
using Miroto.Data.LogSet;
using Miroto.Diagnostics.Telemetry.Config;
using Miroto.IO;
using ApplicationException = System.ApplicationException;
using Environment = System.Environment;
using Talranor;
using Talranor.Hosting;

namespace Miroto.Diagnostics.Telemetry
{
	/// <summary>
	/// Telemetry provider which works with disk-based data recording from 
	/// Telemetry entry types.
	/// </summary>
	public class DiskTelemetryProvider : ITelemetryProvider
	{
		// populated by Configure()
		private TelemetryConfigProvider config;
		/// <summary>
		/// Null until Configure runs; WriteTelemetryEntryGeneric silently drops every entry while
		/// it is null.
		/// </summary>
		LogSetWriter logSetWriter;

		/// <summary>
		/// Configures the provider, starts any background services etc.
		/// </summary>
		/// <param name="config"></param>
		public void Configure(TelemetryConfigProvider config)
		{
			// Kept for the provider's lifetime; nothing else in this class reads it.
			this.config = config;

			// Containers use a fixed absolute path; otherwise the Apps folder sits under the
			// host's program data path, formatted for the current platform.
			string appsPath = HostEnvironment.RunningInContainer ? "/usr/local/etc/miroto/apps" : Path.Combine(HostEnvironment.ProgramDataPath, PathFormatUtility.PlatformPath("Apps"));

			// Ensure path exists
			try
			{
				// CreateDirectory succeeds without error when the folder already exists, so
				// calling Configure again is harmless here.
				Directory.CreateDirectory(appsPath);
			}
			catch
			{
				// The underlying cause is dropped, so the message carries the path to show which
				// location failed.
				throw new ApplicationException("Failed to create telemetry log path " + appsPath);
			}

			// Files roll hourly (1, 0, 0 is one hour). The two size arguments are 64 MiB
			// (67,108,864 bytes) and 1 MiB (1,048,576 bytes).
			logSetWriter = new LogSetWriter(appsPath, "TelemetryData", ".log",
				new TimeSpan(1, 0, 0), 64 * 1024 * 1024, 1024 * 1024, true, true, 128);
		}

		#region public methods

		/// <summary>
		/// Logs a telemetry entry.
		/// </summary>
		/// <param name="startUtc">UTC time the task started.</param>
		/// <param name="executionTime">The duration of the task.</param>
		/// <param name="success">The success or failure of the task.</param>
		/// <param name="exceptionTypeString">Exception type if failed.</param>
		/// <param name="taskName">The name of the task.</param>
		/// <param name="rayId">The RayId of the execution context.</param>
		/// <param name="attempt">The attempt number of the task.</param>
		/// <param name="errorReport">Human friendly error code.</param>
		/// <param name="context">Contextual data.</param>
		public void WriteTelemetryEntryTask(DateTime startUtc, TimeSpan executionTime, bool success,
			string exceptionTypeString, string taskName, string rayId,
			int attempt, string errorReport, Dictionary<string, string> context, string message,
			string technicalData, string errorMessage)
		{
			// The first two values are the record type and its layout version; readers depend on
			// the positional order after them, so arguments must not be reordered.
			WriteTelemetryEntryGeneric("task", "v2", startUtc, executionTime, success, exceptionTypeString, taskName, rayId,
				attempt, errorReport, EncodeContext(context), message, technicalData, errorMessage);
		}

		/// <summary>
		/// Logs a telemetry entry.
		/// </summary>
		/// <param name="startUtc">UTC time the task started.</param>
		/// <param name="executionTime">The duration of the task.</param>
		/// <param name="success">The success or failure of the task.</param>
		/// <param name="exceptionTypeString">Exception type if failed.</param>
		/// <param name="eventName">The name of the event.</param>
		/// <param name="rayId">The RayId of the execution context.</param>
		/// <param name="errorReport">Human friendly error code.</param>
		/// <param name="context">Context fields.</param>
		/// <param name="message">Message.</param>
		public void WriteTelemetryEntryEvent(DateTime startUtc, TimeSpan executionTime, bool success,
			string exceptionTypeString, string eventName, string rayId,
			string errorReport, Dictionary<string, string> context, string message)
		{
			// Events keep the task layout with attempt written as null, so both "v2" records line
			// up field by field.
			WriteTelemetryEntryGeneric("event", "v2", startUtc, executionTime, success, exceptionTypeString, eventName, rayId,
				null, errorReport, EncodeContext(context), message);
		}

		/// <summary>
		/// Logs an 'activity'.
		/// </summary>
		/// <param name="startUtc">UTC time the task started.</param>
		/// <param name="activityName">The name of this activity.</param>
		/// <param name="rayId">The RayId of the execution context.</param>
		/// <param name="actorGuid">The login guid of the actor who *caused* the activity.</param>
		/// <param name="actorCategory">The login category of the actor who *caused* the activity.</param>
		/// <param name="actorDisplayName">The login display name of the actor who *caused* the activity.</param>
		/// <param name="actorEmail">The login email of the actor who *caused* the activity.</param>
		/// <param name="count">If not null, accumulate across multiple telemetry entries with active and passive separated.</param>
		/// <param name="passive">Only used with count.</param>
		/// <param name="weight">Weight of event, default 1.</param>
		/// <param name="context">Activity context.</param>
		public void WriteTelemetryEntryActivity(DateTime startUtc, string activityName, string rayId,
			string actorGuid, string actorCategory, string actorDisplayName, string actorEmail,
			int? count, bool? passive, int? weight = null, Dictionary<string, string> context = null)
		{
			// Optional count, passive and weight are written as nulls when absent, keeping the
			// field positions fixed.
			WriteTelemetryEntryGeneric("activity", "v1", startUtc, activityName, rayId,
				actorGuid, actorCategory, actorDisplayName, actorEmail, count, passive, weight, EncodeContext(context));
		}

		/// <summary>
		/// Logs an error.
		/// </summary>
		/// <param name="startUtc">UTC time the error was reported</param>
		/// <param name="userReportGuid">Guid history pointing at the reported error</param>
		/// <param name="errorType">What kind of error it was</param>
		/// <param name="errorMessage">Message associated with the error</param>
		/// <param name="errorReport">Information about the error</param>
		/// <param name="rayId">RayId of the associated machine</param>
		/// <param name="localErrorReportNumber">Local error reported number (for active telemetry)</param>
		/// <param name="remoteErrorReportNumber">Remote error reported number (for active telemetry)</param>
		public void WriteTelemetryEntryError(DateTime startUtc, string userReportGuid,
			string errorType, string errorMessage, object errorReport, string rayId,
			string localErrorReportNumber, string remoteErrorReportNumber)
		{
			// The errorReport argument is not written; a null takes its slot so the two report
			// numbers keep their positions.
			WriteTelemetryEntryGeneric("error", "v1", startUtc, userReportGuid, errorType, rayId, errorMessage,
				null, localErrorReportNumber, remoteErrorReportNumber);
		}

		/// <summary>
		/// Logs a service request.
		/// </summary>
		public void WriteTelemetryEntryServiceRequest(DateTime startUtc, TimeSpan? executionTime, bool success,
			string exceptionTypeString, string serviceType, string operation, string apiUserString,
			string rayId, string errorReport, string remoteHost, string requestAddress,
			long? requestLength, string requestData, string actorLoginName, string actorDisplayName,
			long? actorLoginLogId, string deviceId)
		{
			// Execution time may be null here, unlike the other request kinds.
			WriteTelemetryEntryGeneric("svc", "v2", startUtc, executionTime, success, exceptionTypeString,
				serviceType, operation, apiUserString, rayId, errorReport, remoteHost,requestAddress,
				requestLength, requestData, actorLoginName, actorDisplayName, actorLoginLogId, deviceId);
		}

		/// <summary>
		/// Logs a web request.
		/// </summary>
		public void WriteTelemetryEntryWebRequest(DateTime startUtc, TimeSpan executionTime, bool success,
			string requestType, string address, long inputLength, string contentType,
			long outputLength, Uri uri, string rayId, string errorReport, string remoteHost,
			string requestData, string actorLoginName, string actorDisplayName, long? actorLoginLogId,
			string exceptionType, string deviceId, string requestHeaders, string requestQueryString,
			string responseHeaders, string responseBody, int? responseStatusCode,
			string responseStatusDescription, bool passive, string client, string clientVersion,
			string clientId, string userAgent, string serviceType, string operation, string apiKeyId,
			string usageType, decimal? complexityCost, string errorClass, string origin, string referer,
			UsageContextData usageData)
		{
			// Request data and response body are written as null, as is the trailing slot.
			// Explicit usage type and complexity cost take precedence over the values in
			// usageData.
			WriteTelemetryEntryGeneric("web", "v2", startUtc, executionTime, success, requestType, address,
				inputLength, contentType, outputLength, uri, rayId, errorReport, remoteHost, null,
				actorLoginName, actorDisplayName, actorLoginLogId, exceptionType, deviceId, requestHeaders,
				requestQueryString, responseHeaders, null, responseStatusCode,
				responseStatusDescription, passive, client, clientVersion, clientId, userAgent,
				serviceType, operation, apiKeyId,
				usageType ?? usageData?.Request?.UsageType, complexityCost ?? usageData?.Request?.ComplexityCost, errorClass, origin, referer,
				null);
		}

		/// <summary>
		/// Logs a database access.
		/// </summary>
		public void WriteTelemetryEntryDatabaseAccess(DateTime startUtc, TimeSpan executionTime, string error,
			bool humanError, string type, string objectName, string commandText, string rayId,
			long? responseLength, string deviceId)
		{
			// Success is derived: any non-null error string, even an empty one, records a failure.
			WriteTelemetryEntryGeneric("db", "v1", startUtc, executionTime, error == null, humanError, type, objectName,
				commandText, rayId, responseLength, deviceId);
		}

		/// <summary>
		/// Logs a numeric value captured at a regular interval.
		/// </summary>
		public void WriteTelemetryEntryValue(string valueType, string instance, decimal? value, object complexValue)
		{
			// Values carry no caller-supplied time; they are stamped with the current UTC time at
			// write.
			WriteTelemetryEntryGeneric("value", "v3", DateTime.UtcNow, valueType, instance, value, complexValue);
		}

		/// <summary>
		/// Writes a telemetry entry generically.
		/// </summary>
		public void WriteTelemetryEntryGeneric(params object[] data)
		{
			// Copied to a local so one null check covers the write, even if the field changes on
			// another thread.
			LogSetWriter lw = logSetWriter;
			if(lw != null)
			{
				try
				{
					// Everything is passed as one positional record; callers are responsible for
					// field order.
					lw.Write(data);
				}
				catch(ThreadAbortException)
				{
					// Rethrown explicitly so a thread abort is not swallowed and reported by the
					// general handler below.
					throw;
				}
				catch(Exception ex)
				{
					// Failures are reported one way and swallowed, so a telemetry fault never
					// breaks the caller's operation.
					ExceptionReporting.ReportOneWay(new ApplicationException(
						$"Telemetry disk writer failed to write telemetry data.", ex));
				}
			}
		}

		#endregion

		#region private methods

		/// <summary>
		/// Converts the context dictionary on a telemetry entry to a string form.
		/// No encoding is applied at present and null is returned.
		/// </summary>
		/// <param name="context">Context dictionary (may be null)</param>
		/// <returns>Always null</returns>
		private string EncodeContext(Dictionary<string, string> context)
		{
			// Every entry therefore writes null in its context slot.
			return null;
		}

		public void SuggestShip()
		{
		}

		#endregion

		#region Additional overrides
		/// <summary>
		/// Always true, regardless of configuration.
		/// </summary>
		public bool IsEnabled => true;

		#endregion
	}
}
