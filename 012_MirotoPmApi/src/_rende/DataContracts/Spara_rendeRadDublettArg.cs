using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Duplicate report argument. With EmitDefaultValue false, NodId 0, NodKlassId 0 and an unset
    /// Utförd are not sent at all, so the receiver cannot tell zero from missing.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadDublettArg : IExtensibleDataObject
    {
        /// <summary>
        /// NodId för den Dubbletten gäller.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long NodId { get; set; }

        /// <summary>
        /// NodKlassId för den Dubbletten gäller.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int NodKlassId { get; set; }

        /// <summary>
        /// Datum för när gjord.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime Utförd;

        /// <summary>
        /// Avseende avrapportera NodKlassåtgärd
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? NodKlassÅtgärdId { get; set; }

        /// <summary>
        /// Avseende avrapportera åtgärdOrsak
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? ÅtgärdOrsakTypId { get; set; }

        /// <summary>
        /// Avseende avrapportera notering.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Notering { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
