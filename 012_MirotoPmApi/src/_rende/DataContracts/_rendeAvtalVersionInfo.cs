/*
 * Describes one contract version: an id, a number text, an optional date span, status flags, an
 * economy block and the actors linked to it. ÄrendeKundKopplingInfo and ÄrendeRadAvserInfo both
 * reuse this contract, the latter for three separate versions.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeAvtalVersionInfo
    {
        
        /// <summary>
        /// This is a non-nullable long, so an unset id is written as 0 and reads back as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long AvtalVersionId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nummer { get; set; }
        
        /// <summary>
        /// From and Tom are both nullable, so either end of the span may be open; no check here
        /// keeps From before Tom.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> From { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Tom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Avslutad { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Utkast { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAvtalVersionEkonomiInfo Ekonomi { get; set; }
        
        /// <summary>
        /// Either a null or an empty array is possible; the serializer writes null as a nil element
        /// and an empty array as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeRadAvserAvtalAktörInfo[] Aktörer { get; set; }
    }
}
