/*
 * Turns exceptions thrown by WCF service operations into fault messages for the client, reporting
 * unexpected failures and putting the report's tracking number into the fault. Applied as a
 * service behavior, it registers itself as error handler on every channel dispatcher. WCF then
 * calls ProvideFault. That method reports the exception and asks OnProvideFaultException for a
 * typed fault, which tries external providers first and then WrapException. If none applies, it
 * builds a generic internal-error fault, and an external hook may still replace the final message.
 * The tracking number is also stored in the outgoing message properties, where the telemetry
 * inspector reads it.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using Talranor.Hosting;
using Miroto;

namespace Talranor.Services
{
	/// <summary>
	/// Omvandlar oväntade undantag till felrapporter, med felnumret
	/// synligt i undantagsmeddelandet.
	/// </summary>
	public class ServiceExceptionBehaviorAttribute : Attribute, IServiceBehavior, IErrorHandler
	{
		// Constructors.
		public ServiceExceptionBehaviorAttribute()
		{
		}

		#region IServiceBehavior Members

		void IServiceBehavior.AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints,
			BindingParameterCollection bindingParameters)
		{
		}

		void IServiceBehavior.ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
			{
				dispatcher.ErrorHandlers.Add(this);
				foreach (EndpointDispatcher endpointDispatcher in dispatcher.Endpoints)
					AddMessageInspectors(endpointDispatcher);
			}
		}

		void IServiceBehavior.Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
		}

		#endregion

		#region IErrorHandler Members

		/// <summary>
		/// Returning true tells WCF the error is handled, so it does not abort the session and
		/// instance context because of it.
		/// </summary>
		bool IErrorHandler.HandleError(Exception error)
		{
			return true;
		}

		void IErrorHandler.ProvideFault(Exception error, MessageVersion version, ref Message message)
		{
			ProvideFault(error, version, ref message);
		}

		#endregion

		private static void AddMessageInspectors(EndpointDispatcher endpointDispatcher)
		{
		}

		/// <summary>
		/// Transforms exceptions to faults returned to the client.
		/// </summary>
		private void ProvideFault(Exception exception, MessageVersion version, ref Message message)
		{
			// Only one level of AggregateException is unwrapped, to its first inner exception.
			if (exception is AggregateException && exception.InnerException != null)
				exception = exception.InnerException;

			// One special case is WCF "pseudo-exceptions" thrown when the client is disconnecting...
			// We can't report those exceptions as service failures, since they are normal.
			if (exception is ThreadAbortException)
				return;

			// Report the failure to Exception Reporting or not?
			ReportingInfo exceptionId = null;
			// Sign-in failures are not reported, so for NotSignedInException and
			// NotAuthenticatedException exceptionId stays null and the fault carries no tracking
			// number.
			if (!(exception is NotSignedInException) && !(exception is NotAuthenticatedException))
			{
				// Address and action only feed the report text; any failure reading them keeps the
				// placeholder.
				string channelAddress = "[unknown]";
				try
				{
					OperationContext context = OperationContext.Current;
					Uri uri = context.Channel.LocalAddress.Uri;
					channelAddress = uri.ToString();
					channelAddress += " (" + context.IncomingMessageHeaders.Action + ")";
				}
				catch
				{
					// Accessing OperationContext.Current could fail, the request address then stays unknown.
				}

				bool reportException = true;
				// The inner check also catches a ServiceUnavailableException wrapped one level
				// deep.
				if (exception is ServiceUnavailableException || exception.InnerException is ServiceUnavailableException)
				{
					// The service is unavailable, normally indicating that this host instance is not yet or no longer ready
					// to handle the request...

					// Let's not flood the with reports when old instance host has started but no yet shut down.
					reportException = false;
					Debugging.WriteWarningLine("ServiceUnavailable: Will not report failed call to " + channelAddress + ", " + exception.Message, null);
				}

				// The original exception becomes the inner exception of a new one naming the
				// request and this host; the returned ReportingInfo supplies TrackingID and
				// MesageUrl for the fault.
				if (reportException)
					exceptionId = ExceptionReporting.ReportOneWay(
						new ApplicationException(
							"Processing of service call " + channelAddress + " failed on this server (" + HostEnvironment.MachineName
							+ ", " + HostEnvironment.ApplicationDisplayName + ", " + HostEnvironment.ApplicationInstanceId + ").", exception));
			}

			// Subclasses may override OnProvideFaultException; a null result means no typed fault
			// applies.
			FaultException exception2 = OnProvideFaultException(new ServiceExceptionFaultProviderEventArgs() {
				Exception = exception,
				Message = message,
				ErrorReport = exceptionId,
			});

			// Översätt så mycket som möjligt av undantaget, och skriv ut korrelationsnumret för felet.
			if (exception2 == null)
			{
				// The text holds the tracking number or [not-reported]. Exception details are
				// appended unless the environment is known to be non-development: with
				// EnvironmentType null, ?.IsDevelopment gives null, and null != false is true, so
				// the details are shown.
				exception2 = new FaultException(
					"Internt fel, felrapport " + (exceptionId == null ? "[not-reported]" : exceptionId.TrackingID) +
						(HostEnvironment.EnvironmentType?.IsDevelopment != false ? Environment.NewLine + Environment.NewLine + "Development mode info: " + exception : null));
				if (exception2.HelpLink == null && exceptionId != null)
					exception2.HelpLink = exceptionId.MesageUrl;
			}

			// Stored even when null, so the telemetry inspector's BeforeSendReply can log the
			// tracking number for this call.
			if (OperationContext.Current != null)
			{
				OperationContext.Current.OutgoingMessageProperties["miroto.errorReport"] = exceptionId?.TrackingID;
			}

			// An external hook may supply the whole reply message; in that case the fault built
			// above is not serialized here.
			Message message1 = ExceptionServices.OnProvideExternalFaultMessage(exception2);
			if (message1 != null)
			{
				message = message1;
				return;
			}

			// Returnera felet till klienten.
			MessageFault fault = exception2.CreateMessageFault();
			// The reply uses the message version WCF passed in and the fault exception's Action.
			message = Message.CreateMessage(version, fault, exception2.Action);
		}

		/// <summary>
		/// Gives external fault providers the first chance, with the exception, reply message and
		/// report in the args, before the built-in mapping.
		/// </summary>
		protected virtual FaultException OnProvideFaultException(ServiceExceptionFaultProviderEventArgs args)
		{
			Exception exception = args.Exception;
			ReportingInfo errorReport = args.ErrorReport;

			FaultException faultException = ExceptionServices.OnProvideExternalFault(args);
			if (faultException != null)
				return faultException;

			return WrapException(exception, errorReport);
		}

		/// <summary>
		/// Maps known exception kinds to typed faults that carry the message and, where a report
		/// exists, its tracking number and help link. It returns null for anything else, so the
		/// caller builds a generic fault. Being public and static, it can be called without the
		/// behavior, and it unwraps AggregateException itself, as ProvideFault does.
		/// </summary>
		public static FaultException WrapException(Exception exception, ReportingInfo errorReport)
		{
			if (exception is AggregateException && exception.InnerException != null)
				exception = exception.InnerException;

			// Exception and fault variants of the same kind map to one fault type, so an incoming
			// fault of that kind is rebuilt with this call's report, if any.
			if (exception is HumanErrorException || exception is HumanErrorFaultException || exception is FaultException<HumanErrorFault>)
			{
				FaultException<HumanErrorFault> faultException = new FaultException<HumanErrorFault>(
					new HumanErrorFault(exception.Message, errorReport == null ? null : errorReport.TrackingID), exception.Message,
					System.ServiceModel.FaultCode.CreateSenderFaultCode("HumanErrorFault", "http://schemas.talranor.example/x1/errors/ws/1"));
				if (faultException.HelpLink == null && errorReport != null)
					faultException.HelpLink = errorReport.MesageUrl;
				return faultException;
			}

			// The error code is carried over from the exception into the fault detail.
			if (exception is MachineErrorException)
			{
				MachineErrorException machineError = (MachineErrorException)exception;
				FaultException<MachineErrorFault> faultException = new FaultException<MachineErrorFault>(
					new MachineErrorFault(exception.Message, errorReport == null ? null : errorReport.TrackingID, machineError.ErrorCode), exception.Message,
					System.ServiceModel.FaultCode.CreateSenderFaultCode("MachineErrorFault", "http://schemas.talranor.example/x1/errors/ws/1"));
				if (faultException.HelpLink == null && errorReport != null)
					faultException.HelpLink = errorReport.MesageUrl;
				return faultException;
			}

			if (exception is FaultException<MachineErrorFault>)
			{
				// A null Detail gives a null error code rather than an exception.
				FaultException<MachineErrorFault> inputFault = (FaultException<MachineErrorFault>)exception;

				FaultException<MachineErrorFault> faultException = new FaultException<MachineErrorFault>(
					new MachineErrorFault(exception.Message, errorReport == null ? null : errorReport.TrackingID, inputFault.Detail?.ErrorCode), exception.Message,
					System.ServiceModel.FaultCode.CreateSenderFaultCode("MachineErrorFault", "http://schemas.talranor.example/x1/errors/ws/1"));
				if (faultException.HelpLink == null && errorReport != null)
					faultException.HelpLink = errorReport.MesageUrl;
				return faultException;
			}

			if (exception is AccessDeniedException || exception is AccessDeniedFaultException || exception is FaultException<AccessDeniedFault>)
			{
				FaultException<AccessDeniedFault> faultException = new FaultException<AccessDeniedFault>(
					new AccessDeniedFault(exception.Message, errorReport == null ? null : errorReport.TrackingID), exception.Message,
					System.ServiceModel.FaultCode.CreateSenderFaultCode("AccessDeniedFault", "http://schemas.talranor.example/x1/errors/ws/1"));
				if (faultException.HelpLink == null && errorReport != null)
					faultException.HelpLink = errorReport.MesageUrl;
				return faultException;
			}

			// No tracking number or help link is added here; ProvideFault does not report
			// NotSignedInException or NotAuthenticatedException at all.
			if (exception is NotSignedInException || exception is NotAuthenticatedException || exception is FaultException<NotSignedInFault>)
			{
				FaultException<NotSignedInFault> faultException = new FaultException<NotSignedInFault>(
					new NotSignedInFault { Message = exception.Message }, exception.Message,
					System.ServiceModel.FaultCode.CreateSenderFaultCode("NotSignedInFault", "http://schemas.talranor.example/x1/errors/ws/1"));
				return faultException;
			}

			// This check must stay last because FaultException<T> derives from FaultException;
			// placed earlier, it would pass typed faults through unchanged instead of mapping them
			// above.
			if (exception is FaultException)
			{
				// Already an exception that works on the service wire, add error number for reference.
				exception.Data["ErrorReportNumber"] = errorReport?.TrackingID;
				if (exception.HelpLink == null && errorReport != null)
					exception.HelpLink = errorReport.MesageUrl;
				return (FaultException)exception;
			}

			// Plain exceptions end here, and ProvideFault then builds the generic internal-error
			// fault.
			return null;
		}
	}
	
}
