/*
 * Same search request as EntitetSökArg, except that the application part is named by the string
 * ApplikationDelSystemNamn instead of an int id. EntitetSökMeddelande carries a single message
 * string. It is what EntitetSökResultat exposes as its Meddelande member.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetSökExternArg
	{
		[DataMember]
		public string ApplikationDelSystemNamn { get; set; }

		[DataMember]
		public string Söktext { get; set; }

		[DataMember]
		public string FiltertypReferensnamn { get; set; }

		[DataMember]
		public bool IgnoreraFiltertypIdOmIngaTräffar { get; set; }

		[DataMember]
		public DateTime? Datum { get; set; }

		[DataMember]
		public bool HämtaFiltertyper { get; set; }

		[DataMember]
		public int? MaxAntalResultat { get; set; }

		[DataMember]
		public bool? VisaHistorik { get; set; }

		[DataMember]
		public bool? SökEntiteter { get; set; }

		[DataMember]
		public bool TillåtScriptResultat { get; set; }
	}

	/// <summary>
	/// Unlike the other contracts here, this class has no DataContract attribute of its own.
	/// </summary>
	public class EntitetSökMeddelande
	{
		[DataMember]
		public string Meddelande { get; set; }
	}
}
