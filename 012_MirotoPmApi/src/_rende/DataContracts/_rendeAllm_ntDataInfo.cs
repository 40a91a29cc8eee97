/*
 * General yes/no data on an ärende, with a last-change time and its class. Ja and Nej are separate
 * nullable booleans, so each can be true, false or unset on its own. This class is the base of
 * SparaÄrendeArgAllmäntData, so members added here change that save argument too.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class ÄrendeAllmäntDataInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public bool? Ja { get; set; }

        [DataMember]
        public bool? Nej { get; set; }

        [DataMember]
        public DateTime? SenastÄndrad { get; set; }

        [DataMember]
        public ÄrendeAllmäntDataKlassInfo AllmäntDataKlass { get; set; }
    }
}
