/*
 * Minimal node type reference with a short NodTypId, the same type NodEnkelInfo uses for its
 * NodTypId, plus Beteckning and Referensnamn.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodTypEnkelInfo
	{
		[DataMember]
		public short NodTypId { get; set; }

		[DataMember]
		public string Beteckning { get; set; }

		[DataMember]
		public string Referensnamn { get; set; }
	}
}
