/*
 * Serializable contract carrying an ÄrendeRadTidpunktTypId with its Beteckning and Referensnamn.
 * Each member keeps the default DataMember settings, so zero and null values are serialized too.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeRadTidpunktTypInfo
	{
		[DataMember()]
		public int ÄrendeRadTidpunktTypId { get; set; } 

		[DataMember()]
		public string Beteckning { get; set; } 

		[DataMember()]
		public string Referensnamn { get; set; } 
	}
}
