/*
 * Customer price row for an ärende setting. It carries NodKlassPrisKundId, labels, a start date,
 * an optional price, a note, and nested PrisdelTypInfo and ObjektIngårInfo contracts.
 */
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Ärende.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeinställningInfoKundPris
	{
		[DataMember()]
		public int NodKlassPrisKundId { get; set; } 

		[DataMember()]
		public string Beteckning { get; set; } 

		[DataMember()]
		public string Referensnamn { get; set; } 

		/// <summary>
		/// Not nullable, so an unset value is DateTime.MinValue rather than null.
		/// </summary>
		[DataMember()]
		public DateTime Fom { get; set; } 
		
		/// <summary>
		/// Nullable, so a row can exist with no price. This is distinct from a price of 0.
		/// </summary>
		[DataMember()]
		public decimal? Pris { get; set; }

		[DataMember()]
		public string Notering { get; set; } 

		[DataMember()]
		public PrisdelTypInfo PrisdelTyp { get; set; } 

		[DataMember()]
		public ObjektIngårInfo ObjektIngår { get; set; }
	}
}
