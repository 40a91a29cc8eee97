/*
 * Request contract that carries one string Id. It is serialized by DataContractSerializer under
 * the shared schema namespace.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class HämtaKundArg
	{
		[DataMember]
		public string Id { get; set; }
	}
}
