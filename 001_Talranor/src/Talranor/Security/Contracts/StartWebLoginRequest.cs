/*
 * Request data contract for starting a web login. It carries the acceptable login methods and
 * whether they are a restriction, a default method, login parameters, a run-as ticket tracking id,
 * and return and fallback URLs.
 */
using Talranor;
using Talranor.Security;
using Talranor.Security.Providers;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace Talranor.Security.Contracts
{
    [DataContract( Namespace = "http://schemas.vendor.example/x1/security/ws/1" )]
    public class StartWebLoginRequest
	{
		[DataMember]
		public string[] AcceptableLoginMethods { get; set; }

		/// <summary>
		/// Sent as a separate flag next to the method list above.
		/// </summary>
		[DataMember]
		public bool AcceptableLoginMethodsIsRestriction { get; set; }

		[DataMember]
		public string DefaultLogonMethod { get; set; }

		[DataMember]
		public string LoginParameters { get; set; }

		[DataMember]
		public string RunAsByEncryptedTicketTrackingId { get; set; }

		[DataMember]
		public string ReturnUrl { get; set; }

		[DataMember]
		public string FallbackUrl { get; set; }
	}
}
