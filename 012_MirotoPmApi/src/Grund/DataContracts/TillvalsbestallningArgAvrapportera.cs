using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	///		Innehåller information för att göra upp ett korrekt påkopplingsunderlag vid avrapportering av en tillvalsbeställning
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class TillvalsbeställningArgAvrapportera : IExtensibleDataObject {
		/// <summary>
		///		Tillvalsbeställningens fom, det datum på då avgiften ska börja debiteras.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public DateTime Fom { get; set; }
		/// <summary>
		///		Tillvalsbeställningens uppsägningens fom, d.v.s. datumet då perioden för uppsägning av beställningen börjar.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public DateTime UhFom { get; set; }
		/// <summary>
		///		Tillvalsbeställningens Nodlänkstypets Id.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public short? NodlänkTypId { get; set; }
		/// <summary>
		///		Hyresobjektets nodId som ska länkas med tillvalsbeställningen.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long HyresobjektNodId { get; set; }
		/// <summary>
		///		Utrymmets nodId som ska länkas med tillvalsbeställningen.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long UtrymmeNodId { get; set; }
		/// <summary>
		///		Artikelns Id (Grunddata.Artikel) som innehåller nödvändiga inställningar för tillvalsbeställningen.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int ArtikelId { get; set; }
		/// <summary>
		///		Händelsens Id.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long ÄndringId { get; set; }
		/// <summary>
		///		Tilläggsavgift i kronor.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public decimal? Månadskostnad { get; set; }
		/// <summary>
		///		Uppsägningarens intervall i förhållande till artikelns intervall.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int? Intervall { get; set; }
		/// <summary>
		///		De nodIder för alla nod som ska avslutas i samband med tilläggsbeställningens avrapportering.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long[] NoderAttAvsluta { get; set; }

		/// <summary>
		/// Unknown members from a newer sender are kept here and written back out on a round trip.
		/// Every member above uses EmitDefaultValue = false, which also applies to the non-nullable
		/// ones. A Fom of DateTime.MinValue or an ArtikelId of 0 is therefore not written at all,
		/// and the receiver gets the default back. An explicit zero cannot be told apart from an
		/// absent value.
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
