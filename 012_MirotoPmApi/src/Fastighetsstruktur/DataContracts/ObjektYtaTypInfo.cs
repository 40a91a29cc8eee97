/*
 * Area type for an object: long id, optional removal timestamp, designation, a flag for inclusion
 * in the total area and a nested specification.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class ObjektYtaTypInfo
    {
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// A nullable timestamp rather than a flag: null means not removed, and otherwise it gives
        /// the time of removal.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public bool ÄrDelAvTotalYta { get; set; }
        [DataMember]
        public ObjektYtaTypSpecifikationInfo ObjektYtaTypSpecifikation { get; set; }
    }
}
