/*
 * Request to save an area node. It pairs a create part and a change part with a node type id and
 * change-wrapped fields for class, removal, number, designation and validity dates. The create
 * part turns implicitly into the generic SparaNodArgSkapa, which lets the area request reuse
 * node-creation logic. It also keeps unknown serialized members through IExtensibleDataObject.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaOmrådeArg
    {
        /// <summary>
        /// SkapaOmråde applies when a new area is created and ÄndraOmråde holds the id of an
        /// existing one; both are plain members with no check between them.
        /// </summary>
        [DataMember]
        public SparaOmrådeArgSkapa SkapaOmråde { get; set; }

        [DataMember]
        public SparaOmrådeArgÄndra ÄndraOmråde { get; set; }

        [DataMember]
        public short NodTypId { get; set; }

        [DataMember]
        public Change<NodKlassReferens> NodKlass { get; set; }

        [DataMember]
        public ChangeBool Borttagen { get; set; }

        [DataMember]
        public ChangeString Nummer { get; set; }

        [DataMember]
        public ChangeString Beteckning { get; set; }

        /// <summary>
        /// ChangeNullableDateTime lets the validity dates be changed, including to null, separately
        /// from whether they are included at all.
        /// </summary>
        [DataMember]
        public ChangeNullableDateTime Fom { get; set; }

        [DataMember]
        public ChangeNullableDateTime Tom { get; set; }
    }

    /// <summary>
    /// Implements IExtensibleDataObject, so members the contract does not know are stored in
    /// ExtensionData and written back on reserialization.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaOmrådeArgSkapa : IExtensibleDataObject
    {
        [DataMember]
        public long? FörälderNodId { get; set; }

        /// <summary>
        /// Non-nullable, so it is always serialized; 0 is sent if it is not set.
        /// </summary>
        [DataMember]
        public long ÅtkomstkontrollFrånNodId { get; set; }

        /// <summary>Konvertera (implicit) till <see cref="SparaNodArgSkapa"/></summary>
        public static implicit operator SparaNodArgSkapa(SparaOmrådeArgSkapa v)
        {
            // A null source yields null, so converting a missing create part does not throw.
            if (v == null) return null;
            // Copies only the two node ids; extension data does not carry over to the new object.
            return new SparaNodArgSkapa
            {
                FörälderNodId = v.FörälderNodId,
                ÅtkomstkontrollFrånNodId = v.ÅtkomstkontrollFrånNodId,
            };
        }

        #region Implementering av IExtensibleDataObject

        /// <summary>
        /// Implemented explicitly, so it is reachable only through the interface and is not itself
        /// a data member.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaOmrådeArgÄndra
    {
        [DataMember]
        public long OmrådeId { get; set; }
    }
}
