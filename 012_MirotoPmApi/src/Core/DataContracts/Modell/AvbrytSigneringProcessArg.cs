using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	/// <summary>
	/// Identifies the process to cancel by a string id.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class AvbrytSigneringProcessArg
	{
		[DataMember]
		public string Id { get; set; }
	}
}
