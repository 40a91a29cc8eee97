/*
 * Info contract linking a process definition step to an actor role type, with a notification type,
 * an optional role type used as the notification source, and four flags. All members, including
 * false flags, are always serialized.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeProcessDefinitionStegAktörInfo
    {
        [DataMember]
        public int ÄrendeProcessDefinitionStegAktörId { get; set; }

        [DataMember]
        public int ÄrendeAktörRollTypId { get; set; }

        [DataMember]
        public int NotifieringTypId { get; set; }

        /// <summary>
        /// The only optional member; null is written as nil.
        /// </summary>
        [DataMember]
        public int? NotifieringKällaÄrendeAktörRollTypId { get; set; }

        [DataMember]
        public bool KopplingÄrAktiv { get; set; }

        [DataMember]
        public bool KopplingÄrAvslutad { get; set; }

        [DataMember]
        public bool KopplingÄrBorttagen { get; set; }

        [DataMember]
        public bool EndastOmTidigareNotifierad { get; set; }
    }
}
