/*
 * Minimal contract pairing an ÄrendeRadAktörId with its ÄrendeRadId; both are always serialized.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeRadAktörEnkelInfo
	{
		[DataMember()]
		public int ÄrendeRadAktörId { get; set; } 

		[DataMember()]
		public int ÄrendeRadId { get; set; }
	}
}
