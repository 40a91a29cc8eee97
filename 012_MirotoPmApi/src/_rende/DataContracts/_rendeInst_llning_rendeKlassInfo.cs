/*
 * Ärende class used in settings. It holds an optional id, a label and a reference name, its group,
 * and settings for creating a new entity. It also holds an optional first-level node lookup id.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class ÄrendeInställningÄrendeKlassInfo
    {
        [DataMember]
        public int? NodKlassId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }

        [DataMember]
        public ÄrendeInställningÄrendeKlassGruppInfo Grupp { get; set; }

        [DataMember]
        public ÄrendeInställningÄrendeKlassInfoNyEntitet NyEntitet { get; set; }

        [DataMember]
        public Nullable<int> NodUppslagIdAvserFörstaNivån { get; set; }

        /// <summary>
        /// ToString returns Beteckning as is, even when it is null, which matches the group class.
        /// </summary>
        public override string ToString()
        {
            return Beteckning;
        }
    }
}
