using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts {
	/// <summary>
	/// Shares the area, audit, address and validity fields of FastighetFastAPIInfo and adds the
	/// link to the property and building counts.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ByggnadFastAPIInfo {


		///Id i Miroto
		[DataMember]
		public long Id { get; set; }
		/// Byggnadsnummer, dvs Beteckning
		[DataMember]
		public string Nummer { get; set; }
		/// Beteckning på byggnadstypen
		[DataMember]
		public string TypBeteckning { get; set; }
		/// Kod på byggnadstypen
		[DataMember]
		public string TypKod { get; set; }
		/// Fastighetsnummer på denna byggnads huvudfastighet
		[DataMember]
		public string FastighetNr { get; set; }
		/// Id på fastigheten denna tillhör
		[DataMember]
		public long? FastighetId { get; set; }
		/// Antal våningar denna byggnad har
		[DataMember]
		public int? AntalVåningar{ get; set; }	
		
		/// Antal trapphus denna byggnad har
		[DataMember]
		public int? AntalTrapphus{ get; set; }

		/// Antal hissar 
		[DataMember]
		public int? AntalHissar { get; set; }

		/// Byggnadsår denna byggnad är byggd under
		[DataMember]
		public DateTime? ByggÅr { get; set; }
		/// Renoveringsår för denna byggnad
		[DataMember]
		public DateTime? RenoveringsÅr { get; set; }
		/// Skapades datum
		[DataMember]
		public DateTime? SkapadDatum { get; set; }
		/// Skapades av
		[DataMember]
		public string SkapadAv { get; set; }
		/// Senast ändrades datum
		[DataMember]
		public DateTime? AndradDatum { get; set; }
		/// Senast ändrades av
		[DataMember]
		public string AndradAv { get; set; }
		/// Lokalarea
		[DataMember]
		public decimal? LOA { get; set; }
		/// Boarea
		[DataMember]
		public decimal? BOA { get; set; }
		/// Bruksarea
		[DataMember]
		public decimal? BRA { get; set; }
		/// Bruttoarea
		[DataMember]
		public decimal? BTA { get; set; }
		/// Tempererad area
		[DataMember]
		public decimal? ATEMP { get; set; }
		/// <summary>
		/// Carries an area under the name AGAR, nullable like the other area figures.
		/// </summary>
		[DataMember]
		public decimal? AGAR { get; set; }
		/// Uthyrningsbar yta (leasingbar area)
		[DataMember]
		public decimal? LA { get; set; }
		/// Upplåtelsebar area
		[DataMember]
		public decimal? VA { get; set; }
		/// Total area
		[DataMember]
		public decimal? TA { get; set; }
		/// ETag för denna post, dvs last updated datum
		[DataMember]
		public string ETag { get; set; }

		/// Denna byggnads huvudadress
		[DataMember]
		public string Adress { get; set; }

		/// Kod för adressen
		[DataMember]
		public string AdressTypKod { get; set; }

		/// Postnummer
		[DataMember]
		public string PostNr { get; set; }

		/// Postort
		[DataMember]
		public string PostOrt { get; set; }

		/// <summary>
		/// Sent as text beside Landkod, not as a LandInfo object.
		/// </summary>
		[DataMember]
		public string Land { get; set; }

		[DataMember]
		public string Landkod { get; set; }

		/// Giltigt från
		[DataMember]
		public DateTime Fom { get; set; }

		/// Giltigt till
		[DataMember]
		public DateTime Tom { get; set; }

		/// Guid för denna byggnad
		[DataMember]
		public string Guid { get; set; }

	}
}
