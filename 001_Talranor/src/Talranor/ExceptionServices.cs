/*
 * Converts exceptions at service boundaries into forms a client can receive. Web service callers
 * get a SoapException with an XML detail, WCF callers get a FaultException<GenericProcessedFault>,
 * and remoting callers get a serializable exception. UnwrapException rebuilds known exceptions
 * from a received SoapException. The Process...OnBorder entry points can first report the
 * exception to ExceptionReporting, and the tracking id from that report is written into the
 * wrapped fault. Hosting configuration decides whether security exceptions are replaced by a
 * generic access-denied message. Two static hooks, shared by the whole process, let a service
 * supply its own fault converter and fault message builder.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml;
using System.ServiceModel;
using Talranor.Services;
using Talranor.Hosting;
using HostingChannels = System.ServiceModel.Channels;
using Miroto;
using System.Threading.Tasks;

namespace Talranor
{
	public sealed class ExceptionServices
	{
        /// <summary>
        /// The private constructor blocks instances, so the class is used only through its static
        /// members.
        /// </summary>
        private ExceptionServices()
        {
        }

        /// <summary>
        /// A delegate that provides the opportunity to specify a service-specific converter function that converts an exception E to
        /// derieved type S. Valid use cases for this is HumanErrorException or any derieved type or any other specially designated service specific exception 
        /// that can be serialized.
        /// </summary>
        static Func<ServiceExceptionFaultProviderEventArgs, FaultException> provideExternalFault;
        internal static FaultException OnProvideExternalFault(ServiceExceptionFaultProviderEventArgs args)
        {
            // Returns null when no converter has been assigned, so callers must handle a null
            // result.
            return ProvideExternalFault != null ? provideExternalFault(args) : null;
        }
        /// <summary>
        /// Outside code can only assign the converter, because the getter is private and reads go
        /// through OnProvideExternalFault. Each assignment replaces the earlier converter for the
        /// whole process.
        /// </summary>
        public static Func<ServiceExceptionFaultProviderEventArgs, FaultException> ProvideExternalFault
        {
            private get { return provideExternalFault; }
            set { provideExternalFault = value; }
        }

        static Func<FaultException, HostingChannels.Message> provideExternalFaultMessage;
        /// <summary>
        /// A delegate that provides the opportunity to specify a service-specific fault message that should be transmitted to the client. 
        /// </summary>
        internal static HostingChannels.Message OnProvideExternalFaultMessage(FaultException exception)
        {
            // Returns null when no message builder has been assigned.
            return ProvideExternalFaultMessage != null ? provideExternalFaultMessage(exception) : null;
        }
        public static Func<FaultException, HostingChannels.Message> ProvideExternalFaultMessage
        {
            private get { return provideExternalFaultMessage; }
            set { provideExternalFaultMessage = value; }
        }


        /// <summary>
        /// Rebuilds an exception from the layout WrapException writes, matching the full type name
        /// in the detail's type attribute and taking the text from the detail's message element.
        /// Only the listed types are restored. A missing detail, a missing type attribute or any
        /// other type yields an InvalidOperationException holding the whole SoapException text. For
        /// example, a HumanErrorException type with the message "Name required" gives new
        /// HumanErrorException("Name required").
        /// </summary>
        public static Exception UnwrapException(SoapException e)
		{
			if (e.Detail!=null)
			{
				if (e.Detail.Attributes["type"]!=null)
				{
					string exceptionTypeFullName = e.Detail.Attributes["type"].Value;
					if (exceptionTypeFullName==typeof(HumanErrorException).FullName ||
						exceptionTypeFullName==typeof(FieldViolationException).FullName) // FieldViolationException is no longer used
					{
						return new HumanErrorException(e.Detail["message"].InnerText);
					}
                    
                    if (exceptionTypeFullName == typeof(Miroto.MachineErrorException).FullName)
					{
						return new Miroto.MachineErrorException(e.Detail["message"].InnerText);
					}

					// These two types are rebuilt without a message, so the sender's text is
					// dropped.
					if (exceptionTypeFullName==typeof(IncompatibleVersionException).FullName)
					{
						return new IncompatibleVersionException();
					}
					if (exceptionTypeFullName==typeof(ApplicationMaintainanceException).FullName)
					{
						return new ApplicationMaintainanceException();
					}
					if (exceptionTypeFullName==typeof(Services.NotSignedInException).FullName)
					{
						return new Services.NotSignedInException(e.Detail["message"].InnerText);
					}
                    if (exceptionTypeFullName == typeof(NotAuthenticatedException).FullName)
                    {
                        return new NotAuthenticatedException(e.Detail["message"].InnerText);
                    }
					if (exceptionTypeFullName==typeof(InvalidOperationException).FullName)
					{
						return new InvalidOperationException(e.Detail["message"].InnerText);
					}
				}
			}
			return new InvalidOperationException(e.ToString());
		}

		/// <summary>
		/// Builds the detail element that UnwrapException reads back. The element has a type
		/// attribute with the full type name, an optional report attribute with the tracking id,
		/// and a message child element.
		/// </summary>
		public static SoapException WrapException(Exception e, ReportingInfo reportingInfo, bool filterSecurityExceptions)
		{
            // Only the first inner exception is kept. An AggregateException without an inner
            // exception leaves e null, and the next check then throws ArgumentNullException.
            if (e is AggregateException)
                e = e.InnerException;

			if (e==null) throw new ArgumentNullException("e");

			// An incoming SoapException is first turned back into its original exception, so it is
			// wrapped again under that type instead of being nested.
			if (e is SoapException) e = ExceptionServices.UnwrapException(e as SoapException);
			if (filterSecurityExceptions)
			{
				// Swaps the exception so its own message never reaches the client, while the
				// tracking id still links the fault to its report. For example, TrackingID "R7"
				// gives "Access denied. Error report: R7.".
				if (e is AccessDeniedException || e is System.Security.SecurityException || e is AccessDeniedFaultException)
				{
					if (reportingInfo==null)
					{
						e = new AccessDeniedException("Access denied.");
					}
					else
					{
						e = new AccessDeniedException("Access denied. Error report: " + reportingInfo.TrackingID + ".");
					}
				}
			}
            
			XmlDocument serializedExceptionDocument = new XmlDocument();

			// Using the standard SOAP detail element name makes the SOAP stack send this node as
			// the fault detail.
			XmlNode serializedExceptionElement = serializedExceptionDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);

			XmlAttribute exceptionTypeAttribute = serializedExceptionDocument.CreateAttribute("type");
			exceptionTypeAttribute.Value = e.GetType().FullName;

			serializedExceptionElement.Attributes.Append(exceptionTypeAttribute);

			if (reportingInfo!=null)
			{
				XmlAttribute errorReportAttribute = serializedExceptionDocument.CreateAttribute("report");
				errorReportAttribute.Value = reportingInfo.TrackingID;

				serializedExceptionElement.Attributes.Append(errorReportAttribute);
			}
            
            XmlNode exceptionMessageElement = serializedExceptionDocument.CreateNode(XmlNodeType.Element, "message", "http://schemas.talranor.se/2004/services/soap");
			if (reportingInfo!=null)
			{
				XmlAttribute errorReportMessageAttribute = serializedExceptionDocument.CreateAttribute("errorReport");
				errorReportMessageAttribute.Value = reportingInfo.TrackingID;
			}

			exceptionMessageElement.InnerText = e.Message;
			serializedExceptionElement.AppendChild(exceptionMessageElement);

			Type exceptionType = e.GetType();
			
			// The fault code is always the client fault code, and the short type name is passed as
			// the actor argument.
			return new SoapException(e.Message, SoapException.ClientFaultCode, exceptionType.Name, serializedExceptionElement);
		}

        /// <summary>
        /// WCF counterpart of WrapException. Any exception that is not one of the recognised
        /// user-facing kinds gets a fixed generic message instead of its own.
        /// </summary>
        public static FaultException<GenericProcessedFault> WrapFaultException(Exception e, Talranor.Hosting.ReportingInfo reportingInfo, bool filterSecurityExceptions)
        {
            if (e == null) throw new ArgumentNullException("e");

            if (e is SoapException) e = ExceptionServices.UnwrapException(e as SoapException);
            if (filterSecurityExceptions)
            {
                if (e is AccessDeniedException || e is System.Security.SecurityException)
                {
                    if (reportingInfo == null)
                    {
                        e = new AccessDeniedException("Access is denied.");
                    }
                    else
                    {
                        e = new AccessDeniedException("Access is denied. Error report: " + reportingInfo.TrackingID + ".");
                    }
                }
            }

            string displayMessage;
            string title = null;

            // Maintenance takes priority over the exception type. While the hosting flag or the
            // host environment reports maintenance, the fault carries the maintenance title and
            // the retry-later text.
            if (Talranor.Hosting.HostingConfig.GetConfig(false).MaintainanceMode || HostEnvironment.IsInMaintenance)
            {
                title = "Systemunderhåll utförs";
                displayMessage = "Vi håller just nu på att uppdatera programvaran på servern.\r\n\r\nVar god försök igen senare.";
            }
            else if (e is HumanErrorException)
            {
                // LocalizedFaultException derives from HumanErrorException, so it also takes this
                // branch.
                var humanEx = (HumanErrorException)e;
                title = humanEx.Title;
                displayMessage = e.Message;
            }
            else if (e is Miroto.MachineErrorException)
            {
                var machineEx = (Miroto.MachineErrorException)e;
                title = machineEx.Title;
                displayMessage = e.Message;
            }
            else if (e is ApplicationException)
            {
                // An ApplicationException passes its message through with no title.
                displayMessage = e.Message;
            }
            else
            {
                // Any other exception gets a fixed server-error text and no title.
                displayMessage = "Ett fel inträffade på servern.";
            }

            FaultReason reason;
            if (reportingInfo == null)
            {
                reason = new FaultReason(displayMessage);
            }
            else
            {
                // The tracking id is added only to the reason, while the detail keeps the plain
                // message and the id separately. For example, message "X" with TrackingID "R7"
                // gives the reason "X Felrapport: R7.".
                reason = new FaultReason(displayMessage + " Felrapport: " + reportingInfo.TrackingID + ".");
            }
           GenericProcessedFault detail = new GenericProcessedFault(title, displayMessage, reportingInfo == null ? null : reportingInfo.TrackingID);

            return new FaultException<GenericProcessedFault>(detail, reason);
        }

        public static FaultException<GenericProcessedFault> ProcessFaultExceptionOnBorder(Exception x, bool reportError)
        {
            // If the AggregateException has no inner exception, the AggregateException itself is
            // kept.
            if (x is AggregateException)
                x = x.InnerException ?? x;

            ReportingInfo reportingInfo;
            if (reportError)
            {
                reportingInfo = ExceptionReporting.ReportOneWay(x, FaultPriority.Low);
            }
            else
            {
                reportingInfo = null;
            }

            return ExceptionServices.WrapFaultException(x, reportingInfo, ExceptionServices.FilterSecurityExceptions);
        }

        /// <summary>
        /// These overloads form a chain that ends in WrapException. This one skips reporting for
        /// HumanErrorException, the next one sets low priority, the next reports and unwraps
        /// AggregateException, and the last two add the configured security filter flag.
        /// </summary>
        public static Exception ProcessWebServiceExceptionOnBorder(Exception e)
        {
            bool reportError = ExceptionServices.ShouldBeReported(e);
            return ExceptionServices.ProcessWebServiceExceptionOnBorder(e, reportError);
        }

        public static Exception ProcessWebServiceExceptionOnBorder(Exception e, bool reportError)
        {
            return ExceptionServices.ProcessWebServiceExceptionOnBorder(e, reportError, FaultPriority.Low);
        }

        public static Exception ProcessWebServiceExceptionOnBorder(Exception e, bool reportError, FaultPriority priority)
        {
            if (e is AggregateException)
                e = e.InnerException;

            ReportingInfo reportingInfo;
            if (reportError)
            {
                reportingInfo = ExceptionReporting.ReportOneWay(e, priority);
            }
            else
            {
                reportingInfo = null;
            }

            return ExceptionServices.ProcessWebServiceExceptionOnBorder(e, reportingInfo);
        }

        /// <summary>
        /// Works like the synchronous overload, but awaits the asynchronous report before wrapping.
        /// </summary>
        public static async Task<Exception> ProcessWebServiceExceptionOnBorderAsync(Exception e, bool reportError, FaultPriority priority)
        {
            if (e is AggregateException)
                e = e.InnerException;

            ReportingInfo reportingInfo;
            if (reportError)
            {
                reportingInfo = await ExceptionReporting.ReportOneWayAsync(e, priority);
            }
            else
            {
                reportingInfo = null;
            }

            return ExceptionServices.ProcessWebServiceExceptionOnBorder(e, reportingInfo);
        }

		public static Exception ProcessWebServiceExceptionOnBorder(Exception e, ReportingInfo reportingInfo)
		{
			return ExceptionServices.ProcessWebServiceExceptionOnBorder(e, reportingInfo, ExceptionServices.FilterSecurityExceptions);
		}

		public static Exception ProcessWebServiceExceptionOnBorder(Exception e, ReportingInfo reportingInfo, bool filterSecurityExceptions)
		{
			return ExceptionServices.WrapException(e, reportingInfo, filterSecurityExceptions);
		}

		/// <summary>
		/// Always reports the exception. Any exception whose type is not marked serializable is
		/// then replaced by an ApplicationException holding its full text, so it can be sent across
		/// the remoting boundary.
		/// </summary>
		public static Exception ProcessRemotingExceptionOnBorder(Exception e)
		{
			ExceptionReporting.ReportOneWay(e);

			if(!e.GetType().IsSerializable)
			{
				e = new ApplicationException(e.ToString());
			}

			return e;
		}

		static bool ShouldBeReported(Exception e)
		{
			// HumanErrorException and its subclasses, such as LocalizedFaultException, are not
			// reported.
			return !(e is HumanErrorException);
		}

    	static bool FilterSecurityExceptions
    	{
			get { return  Talranor.Hosting.HostingConfig.GetConfig(true).Exceptions.FilterSecurityExceptions; }
    	}
    }
}
