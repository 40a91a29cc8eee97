using System;
using System.Collections.Generic;
using Miroto.Diagnostics.Telemetry.Config;

namespace Miroto.Diagnostics.Telemetry
{
	/// <summary>
	/// Hands telemetry entries on to the provider the host configured; without one, telemetry is
	/// off and entries are dropped.
	/// </summary>
	public static class TelemetryServices
	{
		/// <summary>
		/// Null until Use is called, which keeps IsEnabled false and drops every entry.
		/// </summary>
		static ITelemetryProvider provider;

		/// <summary>
		/// Configures the provider and sends all later entries to it.
		/// </summary>
		public static void Use(ITelemetryProvider telemetryProvider)
		{
			// Configure runs before the provider is stored, so no entry reaches a provider that is
			// not configured yet. If Configure throws, the earlier provider stays in use.
			telemetryProvider.Configure(new TelemetryConfigProvider());
			provider = telemetryProvider;
		}

		/// <summary>
		/// False both when there is no provider and when the provider reports itself off.
		/// </summary>
		public static bool IsEnabled => provider?.IsEnabled == true;

		public static void WriteTask(DateTime startUtc, TimeSpan executionTime, bool success, string exceptionTypeString,
			string taskName, string rayId, int attempt, string errorReport, Dictionary<string, string> context,
			string message, string technicalData, string errorMessage)
		{
			// Each writer checks IsEnabled first, so an off provider gets no calls.
			if (IsEnabled)
				provider.WriteTelemetryEntryTask(startUtc, executionTime, success, exceptionTypeString, taskName, rayId,
					attempt, errorReport, context, message, technicalData, errorMessage);
		}

		public static void WriteServiceRequest(DateTime startUtc, TimeSpan? executionTime, bool success,
			string exceptionTypeString, string serviceType, string operation, string apiUserString, string rayId,
			string errorReport, string remoteHost, string requestAddress, long? requestLength, string requestData,
			string actorLoginName, string actorDisplayName, long? actorLoginLogId, string deviceId)
		{
			if (IsEnabled)
				provider.WriteTelemetryEntryServiceRequest(startUtc, executionTime, success, exceptionTypeString,
					serviceType, operation, apiUserString, rayId, errorReport, remoteHost, requestAddress,
					requestLength, requestData, actorLoginName, actorDisplayName, actorLoginLogId, deviceId);
		}

		public static void WriteDatabaseAccess(DateTime timestampUtc, TimeSpan duration, string errorMessage,
			bool isHumanError, string commandType, string operation, string commandText, string requestRayId,
			long? batchedAccesses, string clientDeviceId)
		{
			if (IsEnabled)
				provider.WriteTelemetryEntryDatabaseAccess(timestampUtc, duration, errorMessage, isHumanError,
					commandType, operation, commandText, requestRayId, batchedAccesses, clientDeviceId);
		}
	}
}
