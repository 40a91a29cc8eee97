/*
 * Class of general data: an id, a display label and a nullable Borttagen timestamp. It is the base
 * of SparaÄrendeArgAllmäntDataKlass and the type of AllmäntDataKlass in ÄrendeAllmäntDataInfo.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class ÄrendeAllmäntDataKlassInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }
    }
}
