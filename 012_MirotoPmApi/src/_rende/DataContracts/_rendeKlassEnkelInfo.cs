/*
 * Flat description of an Ärende class. Ids, codes, display texts and the class group's data sit
 * side by side in one object rather than in nested contracts, so a receiver reads them without
 * further lookups. Unlike ÄrendeInfo, every member is written on every serialization, including
 * null strings and false flags, so the message shape stays the same whatever is filled in.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeKlassEnkelInfo
    {
        
        /// <summary>
        /// This is non-nullable, so an unset class id goes out as 0 and cannot be told apart from a
        /// real 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ÄrendeNodKlassId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Beteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ÄrendeNodKlassSystemName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiNamn { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid { get; set; }
        
        /// <summary>
        /// This is a nullable short: a missing or nil element deserializes to null, and values
        /// above 32767 cannot be held.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short? AvserNodStrukturId { get; set; }
        
        /// <summary>
        /// This is a plain int, so it is always written and defaults to 0 when it was never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EntitetkonfigurationId { get; set; }
        
        /// <summary>
        /// The members from here to ÄrendeNodKlassGruppGuid describe the class's group. Some are
        /// spelled ÄrendeNodKlasGrupp and others ÄrendeNodKlassGrupp, and those exact spellings are
        /// the element names, so none can be renamed without changing the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ÄrendeNodKlasGruppId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ÄrendeNodKlasGruppKod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ÄrendeNodKlasGruppBeteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ÄrendeNodKlassGruppReferensNamn { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ÄrendeNodKlassGruppApiNamn { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ÄrendeNodKlassGruppGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? NodUppslagIdAvserFörstaNivån { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternBeteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Skapabeteckning { get; set; }

        /// <summary>
        /// VisaExternt and VisaKommunikation are plain bool and always present as true or false.
        /// The two Publicera flags below are nullable and also allow an unset state, written as
        /// nil.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisaExternt { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisaKommunikation { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PubliceraInflyttningsprotokollExternt { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PubliceraAvflyttningsprotokollExternt { get; set; }
    }
}
