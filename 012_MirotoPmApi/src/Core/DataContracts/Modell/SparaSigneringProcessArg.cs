/*
 * Serializable argument with a string Id and an Inloggad flag that is false unless set.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaSigneringProcessArg
	{
		[DataMember]
		public string Id { get; set; }
	
		[DataMember]
		public bool Inloggad { get; set; }
	}
}
