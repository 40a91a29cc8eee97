using System.ServiceModel;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Noden som ska sparas med tidsstyrning.</para>
	/// </summary>

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodArgStatusTidsstyrd
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Anger om noden är utkast.</para>
		/// <para xml:lang="sv-SE">Utkast är ännu icke färdigställda noder som inte är tillgängliga för ordinarie bruk i systemet. Ett exempel är då en ny utbredningsnod skall inrättas på byggnadsnivån och för becksperationen ska en hallbyggnad läggas upp på denna byggnadsnod. </para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Utkast { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Flagga som indikerar att noden ska markeras som borttagen.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Borttagen { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar att noden är temporär, d.v.s. används för någon form av simuleringar i planeringssituationer. </para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Temporär { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Start-tid.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeDateTime GiltigFrom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Slut-tid.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeDateTime GiltigTom { get; set; }
	}
}
