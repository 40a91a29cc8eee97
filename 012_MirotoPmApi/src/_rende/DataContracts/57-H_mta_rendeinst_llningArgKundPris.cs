/*
 * Options for fetching customer prices: a HämtaKundPris switch, a NodKlassId, a reference Datum,
 * and three bool filters for removed, historic and future rows.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Ärende.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class HämtaÄrendeinställningArgKundPris
	{
		[DataMember()]
		public bool HämtaKundPris { get; set; } 

		[DataMember()]
		public int NodKlassId { get; set; } 
		/// <summary>
		/// Non-nullable DateTime, so if left unset it is sent as DateTime.MinValue.
		/// </summary>
		[DataMember()]
		public DateTime Datum { get; set; } 

		[DataMember()]
		public bool VisaBorttagna { get; set; } 

		[DataMember()]
		public bool VisaHistorik { get; set; } 

		[DataMember()]
		public bool VisaFramtida { get; set; }
	}
}
