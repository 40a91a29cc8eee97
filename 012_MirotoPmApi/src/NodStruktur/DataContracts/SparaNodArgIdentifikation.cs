using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Special grupp för nodens identifikation.</para>
	/// </summary>

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodArgIdentifikation
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Noden nummer.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeString Nummer { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Fullständig beteckning för noden.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeString Beteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Noden identifikationskod.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeString Identifikationskod { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE"> Underbeteckning för aktuell nod. Underbeteckningen används i de fall beteckningen är "logisk" uppbyggd med underbeteckningslogik.
		/// T ex lägenhetsbeteckningar som består av Lellighetsnr + Blocknr + Trappnr + Våningsnr + Lägenhetsnr + Rumsnr. Huvudbeteckningen blir t.ex.5009046RV0304, medans underbeteckningen blir T-9:2
		/// </para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeString Underbeteckning { get; set; }
	}
}
