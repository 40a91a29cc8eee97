/*
 * Holds the Ändringsbar flag and a list of ÄrendeRadNyckelhanteringTypInfo entries. It is nested
 * as Nycklar inside the Tillträde configuration contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ärende.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class GrafEntitetÄrendeKonfigurationTillträdeInfoNycklar
    {
        [DataMember]
        public bool Ändringsbar { get; set; }

        [DataMember]
        public List<ÄrendeRadNyckelhanteringTypInfo> NyckelhanteringTyper { get; set; }
    }
}
