/*
 * One process definition step in a result: its id and Beteckning, three process-state flags, the
 * attached ÄrendeHändelseTyp and a NodStatusTypInfo. ProcessÄrAnnullerad, ProcessÄrBorttagen and
 * ProcessÄrAvslutad are separate booleans, so more than one of them can be true at the same time.
 */
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
    public partial class ÄrendeinställningInfoProcessDefinitionStegInfo
    {
        [DataMember]
        public int ProcessDefinitionStegId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public bool ProcessÄrAnnullerad { get; set; }
        
        [DataMember]
        public bool ProcessÄrBorttagen { get; set; }

        [DataMember]
        public bool ProcessÄrAvslutad { get; set; }
		
		[DataMember]
		public ÄrendeHändelseTyp ProcessHändelse { get; set; }

		[DataMember]
		public NodStatusTypInfo NodStatusTyp { get; set; }
    }
}
