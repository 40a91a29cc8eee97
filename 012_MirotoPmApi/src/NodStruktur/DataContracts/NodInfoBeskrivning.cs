/*
 * Wraps a single Text string so the node description travels as its own data contract.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodInfoBeskrivning
	{
		[DataMember]
		public string Text { get; set; }
	}
}
