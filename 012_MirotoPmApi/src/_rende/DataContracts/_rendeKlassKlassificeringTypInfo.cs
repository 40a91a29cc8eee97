/*
 * Links an ÄrendeKlassificeringTyp to an ÄrendeKlass. It carries the type's id, Beteckning and
 * SystemName together with the link's own id.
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
	public class ÄrendeKlassKlassificeringTypInfo
	{
		[DataMember()]
		public int ÄrendeKlassificeringTypId { get; set; } 
		
		[DataMember()]
		public DateTime? ÄrendeKlassificeringTypBorttagen { get; set; } 

		[DataMember()]
		public string ÄrendeKlassificeringTypBeteckning { get; set; } 

		[DataMember()]
		public string ÄrendeKlassificeringTypSystemName { get; set; } 

		[DataMember()]
		public int ÄrendeKlassKlassificeringTypId { get; set; } 

		/// <summary>
		/// The link's removal timestamp, kept separately from ÄrendeKlassificeringTypBorttagen on
		/// the type.
		/// </summary>
		[DataMember()]
		public DateTime? ÄrendeKlassKlassificeringTypBorttagen { get; set; }
	}
}
