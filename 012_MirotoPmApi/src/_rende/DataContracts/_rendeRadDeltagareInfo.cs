/*
 * One participant on an Ärende row: an optional row-actor id, the actor, a removal time, status
 * flags, a note and the participant's role given by id and three names.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadDeltagareInfo
    {
        
        /// <summary>
        /// This is nullable, so a participant that has not yet been stored can be sent without an
        /// id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ÄrendeRadAktörId { get; set; }


        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAktörInfo Aktör { get; set; }


        /// <summary>
        /// A non-null value is a timestamp; nothing here clears the ÄrAktiv flag when it is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Borttagen { get; set; }
        
        /// <summary>
        /// The four flags from ÄrAktiv through TillfälligKontaktperson are plain bool, each always
        /// written and false by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ÄrAktiv { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ÄrDirektkopplad { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ÄrAvslutad { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ÄrAutomatisktHanterad { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TillfälligKontaktperson { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notering { get; set; }
        
        /// <summary>
        /// This is non-nullable, unlike AktörRollTypId in ÄrendeAktörKopplingInfo, so a participant
        /// always sends a role id, with 0 when none was set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AktörRollTypId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AktörRollTypBeteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AktörRollTypReferensnamn { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AktörRollTypApiNamn { get; set; }
    }
}
