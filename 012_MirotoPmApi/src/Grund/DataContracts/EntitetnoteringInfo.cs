using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	/// Datacontract för en entitetnotering
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetnoteringInfo {

		/// <summary>
		/// Id på entitetnoteringen
		/// </summary>
		[DataMember]
		public long? EntitetnoteringId { get; set; }

		/// <summary>
		/// Entitetens id
		/// </summary>
		[DataMember]
		public long? EntitetId { get; set; }

		/// <summary>
		/// Entitetnoteringens entitetnoteringstyps id
		/// </summary>
		[DataMember]
		public short EntitetTypId { get; set; }

		/// <summary>
		/// Entitetnoteringens entitetnoteringstyp
		/// </summary>
		[DataMember]
		public EntitetNoteringTypInfo Typ { get; set; }

		/// <summary>
		/// När entitetnoteringen skapades
		/// </summary>
		[DataMember]
		public DateTime Skapad { get; set; }

		/// <summary>
		/// Får entiteten ändras
		/// </summary>
		[DataMember]
		public bool FårÄndras { get; set; }

		/// <summary>
		/// Är entitetnoteringen sparad, är den inte det syns den bara i tiden mellan "Skapa ny"-knappen trycks in och dess metadata är inmatad eller kasseras innan.
		/// </summary>
		[DataMember]
		public bool Sparad { get; set; }

		/// <summary>
		/// Datumet som entitetnoteringen är giltig till
		/// </summary>
		[DataMember]
		public DateTime? GiltigTill { get; set; }

		/// <summary>
		/// Entitetnoteringens text
		/// </summary>
		[DataMember]
		public string Text { get; set; }

		/// <summary>
		/// Datumet som entitetnoteringen är borttagen, NULL om entitetnoteringen inte är borttagen
		/// </summary>
		[DataMember]
		public DateTime? Borttagen { get; set; }

		/// <summary>
		/// Om entitetnoteringen har en fil
		/// </summary>
		[DataMember]
		public bool HarFil { get; set; }

		/// <summary>
		/// Id på loginen som skapte entitetnoteringen
		/// </summary>
		[DataMember]
		public int? SkapadAvLoginId { get; set; }

		/// <summary>
		/// Id på login-sessionen som skapade entitetnoteringen
		/// </summary>
		[DataMember]
		public long? SkapadAvLoginLogId { get; set; }

		/// <summary>
		/// Användarnamnet på loginen som skapade entitetnoteringen
		/// </summary>
		[DataMember]
		public string SkapadAvAnvändarnamn { get; set; }

		/// <summary>
		/// Visningsnamnet (vanligtvis "För- och efternamn") på loginen som skapade entitetnoteringen
		/// </summary>
		[DataMember]
		public string SkapadAvVisningsNamn { get; set; }

		/// <summary>
		/// Aktörens namn på aktören som skapade entitetnoteringen
		/// </summary>
		[DataMember]
		public string SkapadAvAktörsnamn { get; set; }

		/// <summary>
		/// Entitetnoteringens externa system externa referens-id, mha externa system kan koppla eget data i Miroto
		/// </summary>
		[DataMember]
		public int? ExterntId { get; set; }
		/// <summary>
		/// Entitetnoteringens fil-info
		/// </summary>
		[DataMember]
		public EntitetNoteringFilInfo[] FilInfos { get; set; }

		/// <summary>
		/// Entitetens notifieringar till aktörer kopplat till entitetnoteringen
		/// </summary>
		[DataMember]
		public EntitetNoteringNotifieringAktörInfo[] NotifieringAktörInfos { get; set; }

		/// <summary>
		/// Entitetnoteringens händelseinformation
		/// </summary>
		[DataMember]
		public EntitetNoteringHändelseInfo HändelseInfo { get; set; }
	}
}
