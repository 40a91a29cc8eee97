/*
 * Holds plain state objects for the service layer: correlation state passed between the two client
 * inspector callbacks, event arguments carrying an exception with its report and message, and
 * per-call telemetry data.
 */
using System;
using System.Diagnostics;
using System.IdentityModel.Selectors;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml.Schema;
using Talranor.Security;
using Miroto.Common.Diagnostics;
using DiagnosticsContext = Miroto.Common.Diagnostics.DiagnosticsContext;
using Miroto.Common.Security;

namespace Talranor.Services {
	/// <summary>
	/// Created in BeforeSendRequest and cast back in AfterReceiveReply; both values may be null.
	/// </summary>
	public class ClientExceptionRequestState {
		public String RayId { get; set; }
		public LoginTicket CurrentUser { get; set; }
	}

	public class ServiceExceptionFaultProviderEventArgs : EventArgs {
		public Exception Exception { get; set; }
		public Talranor.Hosting.ReportingInfo ErrorReport { get; set; }
		public Message Message { get; set; }
	}

	/// <summary>
	/// Every value is fixed by the constructor; the properties have no setters.
	/// </summary>
	internal class ServiceTelemetryMessageInspectorState {
		public ServiceTelemetryMessageInspectorState(DateTime utcNow, Stopwatch stopwatch, string rayId, LoginTicket actor, String deviceId) {
			Start = utcNow;
			Stopwatch = stopwatch;
			RayId = rayId;

			Actor = actor;
			DeviceId = deviceId;
		}

		public DateTime Start { get; }
		public Stopwatch Stopwatch { get; }
		public string RayId { get; }
		public LoginTicket Actor { get; }
		public string DeviceId { get; }
	}
}
