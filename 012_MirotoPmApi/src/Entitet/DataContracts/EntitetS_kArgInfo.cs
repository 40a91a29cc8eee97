/*
 * Serializable search request made of search text, filter-type choices, an optional date, a result
 * cap and several flags. The non-nullable booleans arrive as false when a caller omits them. The
 * nullable members arrive as null, so a receiver can tell "not given" apart from an explicit
 * value.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetSökArg
	{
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

		/// <summary>
		/// Null here means no preference was sent; the serializer writes it as nil because
		/// EmitDefaultValue is left on.
		/// </summary>
		[DataMember]
		public bool? VisaHistorik { get; set; }

		[DataMember]
		public bool? SökEntiteter { get; set; }

		[DataMember]
		public int? ApplikationDelId { get; set; }

		[DataMember]
		public bool TillåtScriptResultat { get; set; }
	}
}
