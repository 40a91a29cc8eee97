/*
 * Root data contract for one Ärende, gathering the other contracts in this namespace (customer
 * link, participants, rows, status, class, invoicing and more) into one object graph that
 * DataContractSerializer writes under the shared namespace. Nearly every member has
 * EmitDefaultValue=false, so unset members are left out of the message and a receiver sees them at
 * their CLR default after deserialization; a payload can therefore carry any subset of the graph.
 * Two members lack that flag and are written even when null. No member sets an Order, so the
 * serializer orders them by name rather than by their order in the source.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeInfo
    {
        
        /// <summary>
        /// With EmitDefaultValue=false an ÄrendeId of 0 is not written, and a message without the
        /// element also deserializes to 0, so a zero id and a missing id look the same to the
        /// receiver.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public long ÄrendeId { get; set; }
        
        /// <summary>
        /// This is held as a string rather than System.Guid, so the serializer does no format check
        /// on it; null is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Guid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeIdentifikationInfo Identifikation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeKundKopplingInfo Kundkoppling { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeDeltagareInfo[] Deltagare { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Grund.DataContracts.EntitetnoteringInfo[] Noteringar { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeNyckelhanteringInfo Nyckelhantering { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeStatusInfo Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeKlassEnkelInfo Klass { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.NodStruktur.DataContracts.NodEgenskapListaInfo Egenskaper { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAktörKopplingInfo EgenAktörkoppling { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeKällaInfo Källa { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeBesökInfo Besök { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeFaktureringInfo Fakturering { get; set; }
        
        /// <summary>
        /// ÄrendeFält and Fält further down share the type ÄrendeFältInfo[] but are separate
        /// members with separate element names; filling one leaves the other untouched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeFältInfo[] ÄrendeFält { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.EntitetKonversationInfo Konversation { get; set; }
        
        /// <summary>
        /// A null array is omitted, while an empty array is written as an empty element and reads
        /// back as an empty array, so receivers can tell "not loaded" from "no rows".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeRadInfo[] Rader { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAvserInfo Avser { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeProcessInfo Process { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeHistorikInfo[] Historik { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeMallKonfigurationInfo ÄrendeMallKonfiguration { get; set; }
        
        /// <summary>
        /// Because this is nullable, EmitDefaultValue=false omits only null; a value of 0 is still
        /// written. The same holds for MaxÄrendeRadNummer, whose short type limits it to 32767.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> TotalNrOfRows { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<short> MaxÄrendeRadNummer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeUnderhållErbjudandeInfo ÄrendeUnderhållErbjudande { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Rondering.DataContracts.ÄrendeMallÅterkommandeTillfälleInfo ÄrendeMallÅterkommandeTillfälleInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Grund.DataContracts.EntitetNoteringHändelseInfo EntitetNoteringHändelseInfo { get; set; }
        
        /// <summary>
        /// Unlike the members around it, this has no EmitDefaultValue=false, so a null value is
        /// still written as a nil element and the member is present in every message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ÄrendeUnderskriftId { get; set; }
        
        /// <summary>
        /// This is also written when null, for the same reason as ÄrendeUnderskriftId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAviseringMeddelandeInfo ÄrendeAviseringMeddelande { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendePubliceraExterntInfo PubliceraExternt { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeFältInfo[] Fält { get; set; }
        
        /// <summary>
        /// Its type comes from a portal client interfaces namespace rather than a DataContracts
        /// namespace. Whenever this member is set, serializing the ÄrendeInfo also depends on
        /// DataContractSerializer being able to handle that type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Miroto.Pm.PortalApi.Version2.Client.Interfaces.ErrandValue FältVärde { get; set; }
    }
}
