using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Nodinformation för en viss nod på ett objekt med information om noden och viss nodklassinformation.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodUtrymmeInfo10
	{
		/// <summary>
		/// <para xml:lang="sv-SE">ID för aktuell nod.</para>
		/// </summary>
		[DataMember]
		public long NodId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Anger om noden är ett utkast. Utkast-noder är ännu icke färdigställda och är inte tillgängliga för ordinarie bruk i systemet.</para>
		/// </summary>
		[DataMember]
		public bool Utkast { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar om noden är borttagen.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool Borttagen { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Starttiden för aktuell nod.</para>
		/// </summary>
		[DataMember]
		public DateTime Fom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Sluttiden för aktuell nod.</para>
		/// </summary>
		[DataMember]
		public DateTime Tom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Noden typbeteckning, t.ex "Innergård".</para>
		/// </summary>
		[DataMember]
		public string NodTypBeteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Namnet på typen för aktuell nodtyp.</para>
		/// </summary>
		[DataMember]
		public string NodTypReferensnamn { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Noden nummer.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string Nummer { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Fullständig beteckning för aktuell nod.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string Beteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Underbeteckning för aktuell nod. Underbeteckningen används i de fall beteckningen är "logisk" uppbyggd med underbeteckningslogik.
		/// T ex lägenhetsbeteckningar som består av Lellighetsnr + Blocknr + Trappnr + Våningsnr + Lägenhetsnr + Rumsnr. Huvudbeteckningen blir t.ex.5009046RV0304, medans underbeteckningen blir T-9:2
		/// </para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string Underbeteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Mängden som noden har.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public decimal? MängdVärde { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Mängdenhet för aktuell nod, tillex kvm, st, kg, m</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string MängdEnhet { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar om noden har andra noder som är barn till denna.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool? HarBarn { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Namnet på den ikon som skall visas för noden.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string IkonResursnamn { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Noden nodklass ID.</para>
		/// </summary>
		[DataMember]
		public int? NodKlassId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodens nodklassgrupp ID.</para>
		/// </summary>
		[DataMember]
		public int? NodKlassGruppId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodklassens kod.</para>
		/// </summary>
		[DataMember]
		public string NodKlassKod { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodklassens kodgrupp (sorteringsgrupp och sökgrupp).</para>
		/// </summary>
		[DataMember]
		public string NodKlassGruppKod { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodtyps kortbeteckning.</para>
		/// </summary>
		[DataMember]
		public string NodTypKortbeteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodÅtgärdsId som ligger kopplade till nodens planer.</para>
		/// </summary>
		[DataMember]
		public int? NodÅtgärdsId { get; set; }
	}
}
