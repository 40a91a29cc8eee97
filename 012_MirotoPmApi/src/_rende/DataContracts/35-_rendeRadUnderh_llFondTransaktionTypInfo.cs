/*
 * Serializable contract linking one ÄrendeRadId to an UnderhållFondTransaktionTypId, with that
 * type's Beteckning and KortBeteckning and a free Notering. Every member uses a plain DataMember,
 * so defaults such as 0 or null are written rather than omitted.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeRadUnderhållFondTransaktionTypInfo
	{
		[DataMember()]
		public int ÄrendeRadId { get; set; } 

		[DataMember()]
		public int UnderhållFondTransaktionTypId { get; set; } 

		[DataMember()]
		public string UnderhållFondTransaktionTypBeteckning { get; set; } 

		[DataMember()]
		public string UnderhållFondTransaktionTypKortBeteckning { get; set; } 

		[DataMember()]
		public string Notering { get; set; }
	}
}
