/*
 * Everything an Ärende row concerns: the node id, the main entity and the first entity that is not
 * the main one, an address, three contract versions, path texts, the node path as an ordered list
 * of parts, a warranty block and keys. Every member is nullable or a reference type, so any part
 * may be missing.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadAvserInfo
    {

        /// <summary>
        /// This is a nullable long, unlike the non-nullable NodId inside Huvudentitet, so a row can
        /// refer to no node at all.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NodId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeRadAvserHuvudentitetInfo Huvudentitet { get; set; }


        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeRadAvserFörstaEjHuvudentitetInfo FörstaEjHuvudEntitet { get; set; }


        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeRadAvserAdressInfo Adress { get; set; }

        /// <summary>
        /// AvtalVersion, NästaAvtalVersion and FöregåendeAvtalVersion share one type but are filled
        /// separately; nothing here links them or checks their dates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAvtalVersionInfo AvtalVersion { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAvtalVersionInfo NästaAvtalVersion { get; set; }


        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAvtalVersionInfo FöregåendeAvtalVersion { get; set; }


        /// <summary>
        /// Sökväg, SökvägUtanHuvudentitet and HuvudentitetUtanSökväg are separate texts, each
        /// supplied as given; none is derived here from Nodstig.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sökväg { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SökvägUtanHuvudentitet { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HuvudentitetUtanSökväg { get; set; }

        /// <summary>
        /// Each part carries its own Ordning and flags marking the main entity and the first entity
        /// that is not the main one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeRadAvserNodStigDelInfo[] Nodstig { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeRadAvserGarantiInfo Garanti { get; set; }

        /// <summary>
        /// This is the only member whose type is not fully qualified; it resolves to
        /// ÄrendeRadNycklar in this same namespace.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ÄrendeRadNycklar Nycklar { get; set; }
    }
}
