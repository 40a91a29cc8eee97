/*
 * One entry of NodInfoDataObjekt's AvtalVersion list. It links a NodDetaljeradInfo through
 * NodLänkId with a validity range whose two bounds may each be null.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataObjektAvtalVersion
    {
        [DataMember]
        public long NodLänkId { get; set; }
        [DataMember]
        public DateTime? GiltigFrom { get; set; }
        [DataMember]
        public DateTime? GiltigTom { get; set; }
        [DataMember]
        public NodDetaljeradInfo Avtal { get; set; }
    }
}
