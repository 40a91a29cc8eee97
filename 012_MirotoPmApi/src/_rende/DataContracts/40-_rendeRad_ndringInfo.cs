/*
 * Describes one change record: a long Id, the ÄndringKälla given both as an int id and as a
 * SystemName string, and an Internnotering. All four members are written on serialization.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeRadÄndringInfo
	{
		[DataMember()]
		public long Id { get; set; } 

		[DataMember()]
		public int ÄndringKällaId { get; set; } 

		[DataMember()]
		public string ÄndringKällaSystemName { get; set; } 

		[DataMember()]
		public string Internnotering { get; set; }
	}
}
