/*
 * Serializable record of one ÄrendeRadÅtgärdDel part. It points at its ÄrendeRadId and has an
 * optional Borttagen date and a Typ taken from the NodStruktur contracts.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;
    using NodStruktur.DataContracts;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadÅtgärdDelInfo
    {
        [DataMember]
        public int ÄrendeRadÅtgärdDelId { get; set; }

        [DataMember]
        public int ÄrendeRadId { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        [DataMember]
        public NodKlassÅtgärdDelTypInfo Typ { get; set; }
    }
}
