/*
 * Links an ÄrendeTidpunktTyp to an ÄrendeKlass. It carries the type's short id, Beteckning and
 * SystemName alongside the int id of the link itself.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeKlassTidpunktTypInfo
	{
		[DataMember()]
		public short ÄrendeTidpunktTypId { get; set; } 

		/// <summary>
		/// The type and the link each carry their own nullable Borttagen timestamp, so one can be
		/// set while the other stays null.
		/// </summary>
		[DataMember()]
		public DateTime? ÄrendeTidpunktTypBorttagen { get; set; } 

		[DataMember()]
		public string ÄrendeTidpunktTypBeteckning { get; set; } 

		[DataMember()]
		public string ÄrendeTidpunktTypSystemName { get; set; } 

		[DataMember()]
		public int ÄrendeKlassTidpunktTypId { get; set; } 

		/// <summary>
		/// Set independently of ÄrendeTidpunktTypBorttagen above.
		/// </summary>
		[DataMember()]
		public DateTime? ÄrendeKlassTidpunktTypBorttagen { get; set; }
	}
}
