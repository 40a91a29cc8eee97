using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">De justeringar i area som ska göras på noden. </para>
	/// <para xml:lang="sv-SE">Det finns möjlighet att via denna ange area som det ska göras arealjusteringar på och med vilka avräkningskoder alla justeringar av aktuell arealtyp ska kopplas till i sin helhet. Detta gör det möjligt för en användare att i teorin hämta ut vilken area som ska användas i debitering för en byggnad.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodArgArea
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Areatypen som arealjusteringen gäller.</para>
		/// </summary>
		[DataMember]
		public int NodAreaKlassId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Arean som ska justeras.</para>
		/// </summary>
		[DataMember]
		public decimal? Area { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Arealuppdelning NodAreaklassId som ska koppla arealjusteringarna i sin helhet till.</para>
		/// </summary>
		[DataMember]
		public int? FöljerNodAreaKlassId { get; set; }
	}
}
