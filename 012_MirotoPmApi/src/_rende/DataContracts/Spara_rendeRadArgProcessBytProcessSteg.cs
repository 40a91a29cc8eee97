/*
 * Target of a step change: NyttProcessDefinitionStegId is a plain int that defaults to 0, while
 * NyProcessDefinitionId may stay null.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class SparaÄrendeRadArgProcessBytProcessSteg
	{
		[DataMember]
		public int? NyProcessDefinitionId { get; set; }

		[DataMember]
		public int NyttProcessDefinitionStegId { get; set; }
	}
}
