/*
 * Flat snapshot of the main entity a row concerns. It carries the node's id and type, optional
 * class and class-group data, plus number, display names and floor as text. All members are
 * serialized every time, so null strings appear as nil elements rather than being left out.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadAvserHuvudentitetInfo
    {
        
        /// <summary>
        /// NodId and NodTypId are non-nullable and default to 0 when unset; NodKlassId is nullable
        /// because a node may have no class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long NodId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short NodTypId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NodTypReferensnamn { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NodTypApiNamn { get; set; }
        
        /// <summary>
        /// NodTypBetecking, NodKlassBetecking and NodKlassGruppBetecking are spelled as shown, and
        /// those spellings are the element names on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NodTypBetecking { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? NodKlassId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NodKlassApiNamn { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NodKlassBetecking { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nummer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Beteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Underbeteckning { get; set; }
        
        /// <summary>
        /// This is a string rather than a number, so any floor label text passes through unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Våningsplan { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NodKlassGruppBetecking { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NodKlassGruppReferensNamn { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid { get; set; }
    }
}
