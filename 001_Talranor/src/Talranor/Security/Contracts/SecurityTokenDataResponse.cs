/*
 * Response data contract carrying permissions, a list of ticket info items and a
 * synchronize-to-application flag.
 */
using System.Runtime.Serialization;

namespace Talranor.Security.Contracts
{
	[DataContract( Namespace = "http://schemas.vendor.example/x1/security/ws/1" )]
	public class SecurityTokenDataResponse
	{
		[DataMember]
		public PermissionInfo[] Permissions { get; set; }

		/// <summary>
		/// Serialized as a collection, so the order of the items is kept.
		/// </summary>
		[DataMember]
		public System.Collections.Generic.List<LoginTicketInfoItem> Info { get; set; }

		[DataMember]
		public bool SynchronizeToApplication { get; set; }
	}
}
