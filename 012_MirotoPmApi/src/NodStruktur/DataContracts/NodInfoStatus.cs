using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Nodstatus med eventuell tidsstyrning.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodInfoStatus
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Anger om noden är utkast.</para>
		/// <para xml:lang="sv-SE">Utkast är ännu icke färdigställda noder som inte är tillgängliga för ordinarie bruk i systemet. Ett exempel är då en ny utbredningsnod skall inrättas på byggnadsnivån och för becksperationen ska en hallbyggnad läggas upp på denna byggnadsnod. </para>
		/// </summary>
		[DataMember]
		public bool Utkast { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar att noden är borttagen.</para>
		/// </summary>
		[DataMember]
		public bool Borttagen { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar att noden är temporär, d.v.s. används för någon form av simuleringar i planeringssituationer. </para>
		/// </summary>
		[DataMember]
		public bool Temporär { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Start-tid.</para>
		/// </summary>
		[DataMember]
		public DateTime? GiltigFrom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Slut-tid.</para>
		/// </summary>
		[DataMember]
		public DateTime? GiltigTom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Typ av statusvarianter som existerar. Om värdet inte anges då noden inte bär ett statusvärde, annars kan denna informationen därmed injusteras på sparandet av noden utan tidsstyrning. Tidsstyrda statusvärden injusteras med möjlighet till tidstyrningsuppdelningar från SparaNodArgNodKlassTidstyrd.</para>
		/// </summary>
		[DataMember]
		public NodStatusTypInfo StatusTyp { get; set; }
	}
}
