/*
 * Serializable contract carrying an ÄrendeRadHändelseTypId with its Beteckning and Referensnamn.
 * Each is a plain DataMember, so zero ids and null strings are still written.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeRadHändelseTypInfo
	{
		[DataMember()]
		public int ÄrendeRadHändelseTypId { get; set; } 

		[DataMember()]
		public string Beteckning { get; set; } 

		[DataMember()]
		public string Referensnamn { get; set; } 
	}
}
