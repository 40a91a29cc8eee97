/*
 * Save argument for a row source link: an optional id, a removal change and a change of the source
 * row id. With default DataMember settings, every member is written even when null.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class SparaÄrendeRadArgKälla
    {
        [DataMember]
        public int? SparaÄrendeRadArgKällaId { get; set; }
        [DataMember]
        public ChangeBool Borttagen { get; set; }
        [DataMember]
        public ChangeInt FrånÄrendeRadId { get; set; }
    }
}
