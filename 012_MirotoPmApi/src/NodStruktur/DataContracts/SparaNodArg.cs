using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Aggregationsklass för NodStruktur. En förutsättning för att skapa och ändra dessa objekt måste avåterstående och finnas måste den minimala objektstrukturen:</para>
	/// <para>OBJEKT-->ÄrendeRad-->Fastighet-->Fastighetsdel-->Nod (som måste ligga under Byggnad, dvs 3 nodtyper ovanför denna). Ingen objektstruktur behövs dock för Labkontrollsrecept som ligger enbart i ett registerobjekt (med VerksamhetsExternID == Register) på objektnivå.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodArg
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Noden som ska skapas.</para>
		/// </summary>
		[DataMember]
		public SparaNodArgSkapa SkapaNod { get; set; }
		/// <summary>
		/// <para xml:lang="sv-SE">Noden som ska ändras.</para>
		/// </summary>
		[DataMember]
		public SparaNodArgÄndra ÄndraNod { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Special grupp för nodens identifikation.</para>
		/// </summary>
		[DataMember]
		public SparaNodArgIdentifikation Identifikation { get; set; }
		/// <summary>
		/// <para xml:lang="sv-SE">NodKlassen som ska sparas på noden. </para>
		/// <para>Ange 0 till noden för att ta bort aktuell nodklass från noden. Om argumentet är null kommer ingen information i argumentet att uppdateras/skapas på noden.</para>
		/// </summary>
		[DataMember]
		public Change<NodKlassReferens> NodKlass { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">En lista med NodKlasser som ska sparas på noden med justerade giltighetstiderna från och till.</para>
		/// </summary>
		[DataMember]
		public SparaNodArgNodKlassTidstyrd[] NodKlassTidstyrd { get; set; }
		/// <summary>
		/// <para xml:lang="sv-SE">Status för noden.</para>
		/// </summary>
		[DataMember]
		public SparaNodArgStatus Status { get; set; }
		/// <summary>
		/// <para xml:lang="sv-SE">Information om noden som har tidstyrning med granurlaritet lägre än dag.
		/// Ska inte användas.</para>
		/// </summary>
		/// <remarks>
		/// <para xml:lang="sv-SE">Ska inte användas</para>
		/// </remarks>
		[DataMember]
		public SparaNodArgStatusTidsstyrd StatusTidsstyrd { get; set; }
		/// <summary>
		/// <para xml:lang="sv-SE">De justeringar i mängd som ska göras på noden.</para>
		/// </summary>
		[DataMember]
		public SparaNodArgMängd Mängd { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">De justeringar i area som ska göras på noden.</para>
		/// </summary>
		[DataMember]
		public SparaNodArgArea[] Area { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">De justeringar i installation (anläggning) som ska göras på noden.</para>
		/// </summary>
		[DataMember]
		public SparaNodInstallationArg NodInstallation { get; set; }
	}
}
