using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Kund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Lista med noder som en aktör har en kundanläggningsrelation till olika nodtypsgrupper.</para>
	/// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodPerAktörNodTypgruppInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">NodID.</para>
		/// </summary>
		[DataMember]
		public long? Id { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodtypId för des utrymme som personen är kopplad till.</para>
		/// </summary>
		[DataMember]
		public short NodTypId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodklass-Id.</para>
		/// </summary>
		[DataMember]
		public int? NodKlassId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nömmret på utrymme som en person är kopplad till.</para>
		/// </summary>
		[DataMember]
		public string Nummer { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodbeteckning som en person är kopplad till</para>
		/// </summary>
		[DataMember]
		public string NodBeteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Fr.o.m. tiden för aktuell nod.</para>
		/// </summary>
		[DataMember]
		public DateTime Fom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">T.o.m tiden för aktuell nod.</para>
		/// </summary>
		[DataMember]
		public DateTime Tom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">EntitetId.</para>
		/// </summary>
		[DataMember]
		public long EntitetId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodTypSystemname som noden är typ av.</para>
		/// </summary>
		[DataMember]
		public string NodTypSystemname { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodTypgruppId.</para>
		/// </summary>
		[DataMember]
		public int NodTypGruppId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Entitetstyp som anger vilken typ av nod det är.</para>
		/// </summary>
		[DataMember]
		public short EntitettypId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodtypBeteckning.</para>
		/// </summary>
		[DataMember]
		public string NodTypBeteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">AvtalId. Avtalid kan användas för hämtning och stödsökning för avtal.</para>
		/// </summary>
		[DataMember]
		public long AvtalId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Avtalstyp som kan kopplas till aktuell kund.</para>
		/// </summary>
		[DataMember]
		public int AvtalTypId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Från-datum för aktuellt avtal.</para>
		/// </summary>
		[DataMember]
		public DateTime? AvtalFom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Handläggaraktörens id som finns kopplad till utrymmet.</para>
		/// </summary>
		[DataMember]
		public long? HandläggareAktörId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Kundens id som finns kopplad till utrymmet.</para>
		/// </summary>
		[DataMember]
		public long? KundId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Objekt id som finns kopplad till utrymmet.</para>
		/// </summary>
		[DataMember]
		public long? ObjektId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Arean som utrymmet har.</para>
		/// </summary>
		[DataMember]
		public decimal? Area { get; set; }
	}
}
