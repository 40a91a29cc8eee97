/*
 * Data contracts for reading and changing nodes: a flat record of one node, a nullable latitude
 * and longitude pair, a node-type reference given either by id or by reference name, and the
 * argument for changing an existing node. Most members of the change argument are Change wrappers
 * from Grund rather than plain values.
 */
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Avtal.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Carries a node's id, number, name and validity period, together with the id and name of its
    /// node type and node class, all flat on one object.
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodDubblettInfo
    {
        [DataMember]
        public long NodId { get; set; }
        [DataMember]
        public string NodNummer { get; set; }
        [DataMember]
        public string NodBeteckning { get; set; }
        /// <summary>
        /// GiltigFrom and GiltigTom are non-nullable, so an unset value is serialized as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime GiltigFrom { get; set; }
        [DataMember]
        public DateTime GiltigTom { get; set; }
        [DataMember]
        public int NodTypId { get; set; }
        [DataMember]
        public string NodTypBeteckning { get; set; }
        [DataMember]
        public int NodKlassId { get; set; }
        [DataMember]
        public string NodKlassBeteckning { get; set; }
    }

    /// <summary>
    /// Position
    /// </summary>
    public class NodInfoDataPosition
    {
        /// <summary>
        /// Latitude
        /// </summary>
        [DataMember]
        public decimal? Latitude { get; set; }
        /// <summary>
        /// Longitude
        /// </summary>
        [DataMember]
        public decimal? Longitude { get; set; }
    }

    /// <summary>
    /// Refers to a node type by NodTypId or by NodTypReferensnamn; each conversion operator below
    /// fills only one of them.
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodTypReferens : IExtensibleDataObject
    {
        [DataMember]
        public int? NodTypId { get; set; }
        [DataMember]
        public string NodTypReferensnamn { get; set; }

        /// <summary>
        /// Lets a string be passed where a NodTypReferens is expected; NodTypId stays null, and a
        /// null string gives a reference with both members null.
        /// </summary>
        public static implicit operator NodTypReferens(string NodTypSystemnamn)
        {
            return new NodTypReferens
            {
                NodTypReferensnamn = NodTypSystemnamn,
            };
        }

        /// <summary>
        /// For example, NodTypReferens r = 5 gives NodTypId 5 and a null NodTypReferensnamn.
        /// </summary>
        public static implicit operator NodTypReferens(int nodTypId)
        {
            return new NodTypReferens
            {
                NodTypId = nodTypId,
            };
        }

        /// <summary>
        /// The explicit implementation keeps data members not declared here during deserialization,
        /// so they can be written back out, without exposing the property on the class.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// Changes the node given by nodId; nodId and nodklassTidStyrd are plain values, while every
    /// other member is a Change wrapper.
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class ÄndraNodArg
    {
        [DataMember]
        public long nodId { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeBool borttagen { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.Change<Miroto.Pm.Api.NodStruktur.DataContracts.NodKlassReferens> nodKlass { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeString beteckning { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeString underbeteckning { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeString nummer { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeDateTime fom { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeDateTime tom { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeBool utkast { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeBool temporär { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeNullableDecimal mängd { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeNullableInt mängdEnhetId { get; set; }
        [DataMember]
        public Miroto.Pm.Api.NodStruktur.DataContracts.SparaNodArgNodKlassTidstyrd[] nodklassTidStyrd { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeString identifikationskod { get; set; }
   }
}
