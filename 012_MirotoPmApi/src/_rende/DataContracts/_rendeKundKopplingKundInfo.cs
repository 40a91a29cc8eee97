/*
 * One customer entry within ÄrendeKundKopplingInfo.Kunder: the actor, an optional node link id,
 * the entry id and a type name.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeKundKopplingKundInfo
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAktörInfo Aktör { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? NodLänkId { get; set; }

        /// <summary>
        /// This is non-nullable, so an entry without an id is written as 0; PrimärÄrendeKundId on
        /// the parent is compared against values of this kind.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ÄrendeKundId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ÄrendeKundTypApiNamn { get; set; }
    }
}
