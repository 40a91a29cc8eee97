/*
 * Minimal node class reference with a nullable NodKlassId, a nullable NodKlassGruppId and a
 * Beteckning. ToString returns Beteckning unchanged, so a null Beteckning yields null.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodKlassEnkelInfo
	{
		[DataMember]
		public int? NodKlassId { get; set; }

		/// <summary>
		/// Namnet på Nodklassen.
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		[DataMember] 
		public int? NodKlassGruppId { get; set; }

		public override string ToString()
		{
			return Beteckning;
		}
	}
}
