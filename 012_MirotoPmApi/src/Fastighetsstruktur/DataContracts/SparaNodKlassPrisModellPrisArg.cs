/*
 * Declares the request argument for saving a model price under a node-class price model. It
 * follows the pattern of SparaNodKlassPrisArg, with an optional id, the parent model id, a price,
 * purchase price, labour cost, markup, start date, description and flags for deletion and VAT.
 * EmitDefaultValue = false on every member omits null, 0, false and DateTime.MinValue from the
 * message.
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
    /// This uses the same explicit contract name and namespace as SparaNodKlassPrisArg, so the wire
    /// type name does not follow the class name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1", Name = "FastighetFastighetsstrukturService")]
    public class SparaNodKlassPrisModellPrisArg
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int? NodKlassPrisModellPrisId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool Borttagen { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int NodKlassPrisModellId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public decimal? Pris { get; set; }
        /// <summary>
        /// A Fom equal to DateTime.MinValue counts as a default and is omitted, so only a real date
        /// is sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.DateTime Fom { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Beskrivning { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<decimal> InköpsPris { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<decimal> ArbetsKostnad { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<decimal> Påslag { get; set; }
        /// <summary>
        /// The flag is named InkluderaMomsiTotalpris here but InkluderaMoms in
        /// SparaNodKlassPrisArg, and each name is its own element on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool InkluderaMomsiTotalpris { get; set; }
    }
}
