/*
 * Pairs a SparaNummer flag with an optional short Nummer; both are always serialized.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class SparaÄrendeRadArgRadNummer
	{
		[DataMember()]
		public bool SparaNummer { get; set; } 

		[DataMember()]
		public short? Nummer { get; set; }
	}
}
