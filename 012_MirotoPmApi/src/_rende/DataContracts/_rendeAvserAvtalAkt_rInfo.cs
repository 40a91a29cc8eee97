/*
 * Two contracts describing an actor on an ärende's contract. The first pairs the actor itself with
 * a relation. The relation gives a short label, a label and a reference name.
 */
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class ÄrendeAvserAvtalAktörInfo
    {
        [DataMember]
        public ÄrendeAktörInfo Aktör { get; set; }

        [DataMember]
        public ÄrendeAvserAktörRelationInfo Relation { get; set; }
    }

    [DataContract(Namespace = WebService.Namespace)]
    public class ÄrendeAvserAktörRelationInfo
    {
        [DataMember]
        public string Kortbeteckning { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }

        /// <summary>
        /// This member is nullable, so the main-actor flag can be true, false or not given.
        /// </summary>
        [DataMember]
        public bool? ÄrHuvudAktör { get; set; }
    }
}
