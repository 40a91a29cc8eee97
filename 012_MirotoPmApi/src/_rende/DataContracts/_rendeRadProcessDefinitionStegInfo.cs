/*
 * Data contract for a process definition step: an int id, a Beteckning, the definition system
 * name, three bool process states and a notification actor object.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadProcessDefinitionStegInfo
    {
        [DataMember]
        public int ProcessDefinitionStegId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string ProcessDefinitionSystemName { get; set; }
        /// <summary>
        /// These are three independent bools, so any combination can be sent; nothing here makes
        /// them mutually exclusive.
        /// </summary>
        [DataMember]
        public bool ProcessÄrAnnullerad { get; set; }
        [DataMember]
        public bool ProcessÄrBorttagen { get; set; }
        [DataMember]
        public bool ProcessÄrAvslutad { get; set; }
        [DataMember]
        public ÄrendeProcessDefinitionStegAktörInfo Notifiering { get; set; }
    }
}
