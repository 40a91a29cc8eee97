/*
 * Request to create or change a building-part component under a parent node. It carries a class
 * id, installation date, optional text changes, a quantity with its unit, a manufacturer id and
 * nested change wrappers for the warranty and the supplier price. Every member has
 * EmitDefaultValue = false, so only the members actually set go on the wire. Ändra identifies the
 * existing component when one is being changed.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaByggdelskomponentArg
    {
        /// <summary>
        /// A NodKlassId or FörälderNodId of 0 is treated as the default and left out of the
        /// message.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int NodKlassId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long FörälderNodId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? Installerad { get; set; }

        /// <summary>
        /// ChangeString wrappers from the Grund contracts; leaving one null omits it, so that text
        /// field is not part of the request.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Modellnummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeString Produktnummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeString Serienummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeString Tillverkare { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeString Notering { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public decimal? Mängd { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int? MängdEnhetId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long? TillverkareId { get; set; }

        /// <summary>
        /// Holds the id of the component to change; when it is null the element is absent.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SparaByggdelskomponentÄndraArg Ändra { get; set; }

        /// <summary>
        /// Change&lt;T&gt; wrappers let the warranty and the price each be included or left out
        /// independently of the other fields.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Change<SparaNodGarantiArg> GarantiInfo { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Change<SparaByggdelskomponentLeverantörsPrisArg> PrisInfo { get; set; }
    }
}
