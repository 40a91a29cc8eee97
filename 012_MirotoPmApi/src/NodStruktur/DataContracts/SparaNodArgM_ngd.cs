using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">De justeringar i mängd som ska göras på noden.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodArgMängd
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Angivet mängdvärde.</para>
		/// </summary>
		[DataMember]
		public decimal? Värde { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">EnhetId som är koppat till mängden som ska sparas på noden.</para>
		/// </summary>
		[DataMember]
		public int EnhetId { get; set; }
	}
}
