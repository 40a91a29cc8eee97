/*
 * Wraps a simple node with the data of the link that reaches it. Every member except Nod is marked
 * EmitDefaultValue = false, so zero ids, false flags and null dates are left out of the serialized
 * form.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodLänkNodEnkelInfo
    {
        /// <summary>
        /// Not marked EmitDefaultValue = false, so a null Nod is still written explicitly.
        /// </summary>
        [DataMember]
        public NodEnkelInfo Nod { get; set; }

        /// <summary>
        /// With EmitDefaultValue = false a NodLänkId of 0 is not written at all. A reader gets 0
        /// back from the default, so the value survives, but the element is absent on the wire.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long NodLänkId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public short NodLänkTypId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool NodLänkTypAggregerad { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool Aggregerad { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool HarAggregeringStopp { get; set; }

        /// <summary>
        /// Fom and Tom are omitted when null and come back as null when absent.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime? Fom { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.DateTime? Tom { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool Utkast { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long KällaNodLänkId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long KällaNodId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool StandardGränssnittLäggTill { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool StandardGränssnittTaBort { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool StandardGränssnittÄndra { get; set; }
    }
}
