/*
 * WCF FaultException subtype signalling denied access, which the error translator maps to HTTP
 * 403.
 */
using System; 
using System.ServiceModel; 


namespace Talranor
{
	[global::System.Serializable]
	public class AccessDeniedFaultException : FaultException
	{
		public AccessDeniedFaultException() : base() {}
	
		public AccessDeniedFaultException(string message) : base(message) {}
	}
}
