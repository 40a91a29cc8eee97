using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Datanoden som ska skapas eller sparas.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodUtrymmeInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">FrånNodId FrånNodID används i servicedataargumentet vid nodhierarkiuppdatering och motsvarar förälder till aktuell nod i nodhierarkin. NodId på aktuell nod måste anges.</para>
		/// </summary>
		[DataMember]
		public long FrånNodId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodId som används i servicedataargumentet vid nodhierarkiuppdatering och motsvarar (TillNodId) aktuell nod i nodhierarkin.</para>
		/// </summary>
		[DataMember]
		public long Id { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodens nodklass-id.</para>
		/// </summary>
		[DataMember]
		public int NodKlassId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodklassBeteckning visar namnet på NodKlassen.</para>
		/// </summary>
		[DataMember]
		public string NodklassBeteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodklassens entitetId.</para>
		/// </summary>
		[DataMember]
		public long NodKlassEntitetId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodKlassKod visar nodklassens kod.</para>
		/// </summary>
		[DataMember]
		public string NodKlassKod { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodklassKortbeteckning används som förkortning av aktuell nodklassbeteckning.</para>
		/// </summary>
		[DataMember]
		public string NodKlassKortBeteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodKlassGruppId som kan kopplas till för grupperingar av nodklasser.</para>
		/// </summary>
		[DataMember]
		public int? NodKlassGruppId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodTypId på aktuell nod.</para>
		/// </summary>
		[DataMember]
		public short NodTypId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodKlassOrdning är en numerisk sorteringsordning för aktuell nodklass.</para>
		/// </summary>
		[DataMember]
		public int NodKlassOrdning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodlänktyp som används</para>
		/// </summary>
		/// <remarks>
		/// <para xml:lang="sv-SE"/>
		/// <para>
		/// Följande nodlänktyper förekommer normalt:
		/// </para>
		/// <para xml:lang="sv-SE"><c>Förälder</c> = Transparant förälder/barnrelation</para>
		/// <para xml:lang="sv-SE"><c>Sammansätter</c> = Sammansatt utrymme med delutrymmen</para>
		/// <para xml:lang="sv-SE"><c>Rumsplanering</c> = Planeringsutrymme med rum</para>
		/// <para xml:lang="sv-SE"><c>Byggnadsplanering</c> = Planeringsutrymme med byggnadskroppar</para>
		/// <para xml:lang="sv-SE"><c>Fastighetsplanering</c> = Planeringsutrymme med byggnader</para>
		/// <para xml:lang="sv-SE"><c>Fastighetsöversikt</c> = Fastighetsöversikt med byggnadsplaner och byggnader (byggnadsöversikt)</para>
		/// <para xml:lang="sv-SE"><c>Arealuppdelning</c> = Nod-area-relation som anger area för autoavgränsade noder</para>
		/// </remarks>
		[DataMember]
		public string NodLänkTypSystemName { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodlänkstyp</para>
		/// </summary>
		[DataMember]
		public string NodLänkTypBeteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodTypGruppId som är nodtypens Id.</para>
		/// </summary>
		[DataMember]
		public int NodTypGruppId { get; set; }
	}
}
