/*
 * Save argument for one node property. NodId and NodEgenskapTypId identify the node and the
 * property type, and NodEgenskapId is optional. Typed VärdeSom members carry the value, and
 * GiltigFrom and GiltigTom give its validity range.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class SparaÄrendeArgEgenskaper : IExtensibleDataObject
    {
        [DataMember]
        public long? NodEgenskapId { get; set; }
        [DataMember]
        public long NodId { get; set; }
        [DataMember]
        public int NodEgenskapTypId { get; set; }
        /// <summary>
        /// The VärdeSom members set EmitDefaultValue to false. A null member is left out of the
        /// message and reads back as null, so only the values that were set travel.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime? VärdeSomDatum { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public decimal? VärdeSomTal { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public bool? VärdeSomBit { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string VärdeSomText { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int? VärdeSomAlternativ { get; set; }
        /// <summary>
        /// Unlike the value members, the validity dates are always written, including when they are
        /// null.
        /// </summary>
        [DataMember]
        public DateTime? GiltigFrom { get; set; }
        [DataMember]
        public DateTime? GiltigTom { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }

}
