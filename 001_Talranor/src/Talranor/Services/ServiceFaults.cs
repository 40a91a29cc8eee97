/*
 * Defines WCF fault detail contracts in one shared errors namespace, plus two FaultException types
 * for throwing faults from a service. The client inspector picks exceptions by comparing the
 * detail's element name and namespace with these DataContract names, so renaming a contract or
 * changing its namespace breaks that mapping on clients.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Talranor.Services {
    /// <summary>
    /// The client turns this into AccessDeniedException using only Message; ErrorReportNumber is
    /// not passed on.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/errors/ws/1", Name="AccessDeniedFault")]
    public class AccessDeniedFault {
        public AccessDeniedFault() {
        }

        public AccessDeniedFault(String message, String errorReportNumber) {
            Message = message;
            ErrorReportNumber = errorReportNumber;
        }

        [DataMember]
        public String Message { get; set; }

        [DataMember]
        public String ErrorReportNumber { get; set; }
    }

    /// <summary>
    /// Has no data members, so its serialized detail is an empty element.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/errors/ws/1", Name = "CredentialsFault")]
    public class CredentialsFault {
        public CredentialsFault() {  
        }
    }

    /// <summary>
    /// On the client this causes a renewal of the current user's ticket and then a
    /// NotSignedInException with this Message.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/errors/ws/1", Name = "NotSignedInFault")]
    public class NotSignedInFault {
        public NotSignedInFault() {  
        }

        [DataMember]
        public String Message { get; set; }
    }

    public class NotSupportedFaultException : FaultException {
        public NotSupportedFaultException()
            : this("Not supported") {
        }

        /// <summary>
        /// The reason reads "Not supported: " plus the message, so the parameterless form gives
        /// "Not supported: Not supported". The top-level code is Receiver with a subcode named
        /// NotSupportedFault, so the client's Sender/NotSignedInFault check never matches it.
        /// </summary>
        public NotSupportedFaultException(String message)
            : base(new FaultReason("Not supported: " + message), FaultCode.CreateReceiverFaultCode(FaultCode.CreateSenderFaultCode("NotSupportedFault", "http://schemas.vendor.example/x1/errors/ws/1"))) {
        }
    }

	/// <summary>
	/// The client copies Message, ErrorCode and ErrorReportNumber into MachineErrorException.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/errors/ws/1", Name = "MachineErrorFault")]
	public class MachineErrorFault {
		public MachineErrorFault() {
		}

		public MachineErrorFault(string message, string errorReportNumber, string errorCode) {
			Message = message;
			ErrorReportNumber = errorReportNumber;
			ErrorCode = errorCode;
		}

		[DataMember]
		public String Message { get; set; }

		[DataMember]
		public String ErrorReportNumber { get; set; }

		[DataMember]
		public String ErrorCode { get; set; }
	}

	/// <summary>
	/// The client copies Message and ErrorReportNumber into HumanErrorException.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/errors/ws/1", Name = "HumanErrorFault")]
	public class HumanErrorFault {
		public HumanErrorFault() {
		}

		public HumanErrorFault(string message, string errorReportNumber) {
			Message = message;
			ErrorReportNumber = errorReportNumber;
		}

		[DataMember]
		public String Message { get; set; }

		[DataMember]
		public String ErrorReportNumber { get; set; }	
	}

	/// <summary>
	/// A simpler method for throwing simple human-readable error messages with WCF 
	/// </summary>
	public class HumanErrorFaultException : FaultException<HumanErrorFault> {
		/// <summary>
		/// The text becomes both the detail's Message and the fault reason; ErrorReportNumber is
		/// left null.
		/// </summary>
		public HumanErrorFaultException(String message) : base(new HumanErrorFault(message, null), message) {

		}
	}
}
