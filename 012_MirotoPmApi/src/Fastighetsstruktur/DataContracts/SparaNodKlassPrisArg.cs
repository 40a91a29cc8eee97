/*
 * Declares the request argument for saving a node-class price. It holds an optional price id, the
 * node class, purchase price, labour cost, markup, start date, note and flags for deletion and VAT
 * inclusion. Every member uses EmitDefaultValue = false, so null, 0, false and DateTime.MinValue
 * are left out of the serialized message, and the receiver falls back to those same defaults.
 */
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    /// <summary>
    /// The explicit Name makes the wire type name FastighetFastighetsstrukturService instead of the
    /// class name, so renaming the class leaves the contract unchanged.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1", Name = "FastighetFastighetsstrukturService")]
    public class SparaNodKlassPrisArg
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int? NodKlassPrisId { get; set; }
        /// <summary>
        /// Because of EmitDefaultValue = false, a Borttagen of false is never written, and only
        /// true reaches the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool Borttagen { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int NodKlassId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public decimal? InköpsPris { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public decimal? Arbetskostnad { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public decimal? Påslag { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public DateTime Fom { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Notering { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool InkluderaMoms { get; set; }
    }
}
