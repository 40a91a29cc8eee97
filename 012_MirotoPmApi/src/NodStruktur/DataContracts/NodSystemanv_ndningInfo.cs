/*
 * Same three members as NodKlassAnvändningTypInfo, reusing the NodKlassAnvändningTypId name, but a
 * separate contract type.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodSystemanvändningInfo
	{
		[DataMember]
		public int NodKlassAnvändningTypId { get; set; }

		[DataMember]
		public string Beteckning { get; set; }

		[DataMember]
		public string Referensnamn { get; set; }
	}
}
