/*
 * Logs one telemetry record per incoming WCF service request and keeps a per-call ray id,
 * forwarded-for value and device id in DiagnosticsContext while the call runs.
 * ServiceTelemetryBehaviorAttribute adds an inspector to every endpoint and registers itself as
 * error handler, marking faulted calls and their exception type in the outgoing message
 * properties. The inspector's AfterReceiveRequest sets the context and returns a state object with
 * start time, stopwatch, ray id, user and device id. BeforeSendReply clears the context, reads the
 * fault markers and any error report number, and writes the record.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Talranor;
using Talranor.Security;
using Miroto;
using Miroto.Common.Diagnostics;
using Miroto.Diagnostics.Telemetry;
using Miroto.Diagnostics.Telemetry.Config;

namespace Talranor.Services
{
	public class ServiceTelemetryMessageInspector : IDispatchMessageInspector
	{
		/// <summary>
		/// Registered once per type; IsEnabled is checked on every reply, after the diagnostics
		/// context has already been cleared.
		/// </summary>
		private static readonly TelemetryFlag telemetryFlag = TelemetryConfigManager.RegisterFlag("service", "Service request logging", "Log incoming service call requests.", true);

		/// <summary>
		/// A caller-supplied value in this HTTP header is kept as the ray id for the call.
		/// </summary>
		public const string RayIdHeader = "X-Miroto-Ray-Id";

		// Maximum Application Insights for Kusto query request field length.
		// Runtime errors and/or silently dropped telemetry records occur when long fields are encountered.
		private const int MaxRequestLogLength = 10000;
		private bool writeServiceRequestTelemetry;

		public ServiceTelemetryMessageInspector(bool writeServiceRequestTelemetry = true)
		{
			this.writeServiceRequestTelemetry = writeServiceRequestTelemetry;
		}

		public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
		{
			string rayId = null;
			HttpRequestMessageProperty httpRequestProperty = null;
			// Only HTTP transports carry this property; without it a new ray id is always
			// generated.
			if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out var oHttpRequestProperty))
			{
				httpRequestProperty = oHttpRequestProperty as HttpRequestMessageProperty;
				rayId = httpRequestProperty.Headers[RayIdHeader];
			}
			if (string.IsNullOrEmpty(rayId))
			{
				// A generated id is written back into the request headers, so later code reading
				// the header sees the same id.
				rayId = DiagnosticsContext.GenerateRayId();
				if (httpRequestProperty != null)
					httpRequestProperty.Headers[RayIdHeader] = rayId;
			}
			var deviceId = OperationContext.Current.GetDeviceIdString();
			DiagnosticsContext.SetRayId(rayId);
			DiagnosticsContext.SetForwardedFor(OperationContext.Current.GetRemoteHostDataString());
			DiagnosticsContext.SetDeviceId(deviceId);
			// The user is taken at receive time and logged from this state, not from
			// SecurityServices at reply time.
			return new ServiceTelemetryMessageInspectorState(DateTime.UtcNow, Stopwatch.StartNew(), rayId, SecurityServices.CurrentUser, deviceId);
		}

		public void BeforeSendReply(ref Message reply, object correlationState)
		{
			// The context is cleared before the telemetry switch is checked, so the values are
			// removed even when logging is off.
			DiagnosticsContext.SetRayId(null);
			DiagnosticsContext.SetForwardedFor(null);
			DiagnosticsContext.SetDeviceId(null);
			if (!telemetryFlag.IsEnabled || !writeServiceRequestTelemetry)
				return;

			var inspectorState = (ServiceTelemetryMessageInspectorState)correlationState;
			DateTime timestamp = inspectorState.Start;
			inspectorState.Stopwatch.Stop();
			TimeSpan? duration = inspectorState.Stopwatch?.Elapsed;

			OperationContext operationContext = OperationContext.Current;
			string hostaddress = "Unknown";
			bool success = true;
			string errorReport = null;
			string exceptionType = null;
			string apikeyid = null;
			string operationName;
			Type serviceType;
			string targetEndpoint;
			LoginTicket user;
			try
			{
				hostaddress = operationContext.GetRemoteHostDataString();
				// miroto.faulted and miroto.exceptionType are set by
				// ServiceTelemetryBehaviorAttribute.ProvideFault, and miroto.errorReport by
				// ServiceExceptionBehaviorAttribute. A missing key means no fault or no report.
				success = !operationContext.OutgoingMessageProperties.ContainsKey("miroto.faulted");
				operationContext.OutgoingMessageProperties.TryGetValue("miroto.errorReport", out object errorReportObject);
				errorReport = errorReportObject != null ? errorReportObject.ToString() : null;
				operationContext.OutgoingMessageProperties.TryGetValue("miroto.exceptionType", out object exceptionTypeObject);
				exceptionType = exceptionTypeObject != null ? exceptionTypeObject.ToString() : null;
				operationContext.OutgoingMessageProperties.TryGetValue("miroto.apikeyid", out object apikeyidObject);
				apikeyid = apikeyidObject != null ? apikeyidObject.ToString() : null;

				string action = operationContext.IncomingMessageHeaders.Action;
				// A null SOAP action, as with HTTP web calls, falls back to the HttpOperationName
				// property.
				if (action == null)
					operationName = OperationContext.Current.IncomingMessageProperties["HttpOperationName"] as string;
				else
				{
					// If no operation matches the action, the unhandled-operation name is used.
					DispatchOperation operation = operationContext.EndpointDispatcher.DispatchRuntime.Operations.FirstOrDefault(o => o.Action == action);
					operationName = operation?.Name ?? operationContext.EndpointDispatcher.DispatchRuntime.UnhandledDispatchOperation.Name;
				}
			}
			catch (ObjectDisposedException)
			{
				// Operation context no longer available, workqueue thread,etc.
				operationName = "UnknownObjectDisposed";
			}

			// This runs outside the try, so an ObjectDisposedException here is not caught.
			serviceType = operationContext.Host.Description.ServiceType;
			if (serviceType == null)
				throw new InvalidOperationException("operationContext.Host.Description.ServiceType == null");

			targetEndpoint = operationContext.RequestContext?.RequestMessage?.Headers?.To?.ToString();

			user = inspectorState.Actor;
			// Duration comes from the stopwatch started in AfterReceiveRequest; the user fields
			// are null when no user was signed in at receive time.
			TelemetryServices.WriteServiceRequest(timestamp, duration, success, exceptionType, serviceType.FullName, operationName, apikeyid, inspectorState.RayId, errorReport, hostaddress, targetEndpoint, null, null, user?.NameUnsafe, user?.DisplayNameUnsafe, user?.LogId, inspectorState.DeviceId);
		}
	}

	/// <summary>
	/// The inspector writes the record and this error handler supplies the fault markers it reads,
	/// so both are installed together.
	/// </summary>
	public class ServiceTelemetryBehaviorAttribute : Attribute, IServiceBehavior, IErrorHandler
	{
		private readonly bool writeServiceRequestTelemetry;

		public ServiceTelemetryBehaviorAttribute(bool writeServiceRequestTelemetry = true)
		{
			this.writeServiceRequestTelemetry = writeServiceRequestTelemetry;
		}

		void IServiceBehavior.AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
		{
		}

		void IServiceBehavior.ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
			{
				// ProvideFault here only marks the call and leaves the fault message as it is, so
				// other error handlers still build the reply.
				dispatcher.ErrorHandlers.Add(this);
				foreach (EndpointDispatcher endpointDispatcher in dispatcher.Endpoints)
					AddMessageInspectors(endpointDispatcher);
			}
		}

		void IServiceBehavior.Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
		}

		bool IErrorHandler.HandleError(Exception error)
		{
			return true;
		}

		void IErrorHandler.ProvideFault(Exception error, MessageVersion version, ref Message message)
		{
			ProvideFault(error, version, ref message);
		}

		private void AddMessageInspectors(EndpointDispatcher endpointDispatcher)
		{
			endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new ServiceTelemetryMessageInspector(writeServiceRequestTelemetry));
		}

		private void ProvideFault(Exception error, MessageVersion version, ref Message message)
		{
			OperationContext operationContext = OperationContext.Current;
			if (operationContext != null)
			{
				// Without an operation context nothing is marked, and the call is logged as
				// successful.
				operationContext.OutgoingMessageProperties["miroto.faulted"] = true;
				operationContext.OutgoingMessageProperties["miroto.exceptionType"] = error.GetType().Name;
			}
		}
	}
}
