/*
 * Save argument for billing on one ärende row. It holds an optional row id and change wrappers for
 * whether to charge, the amount and the price list row, each omitted when left at its default.
 */
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class SparaÄrendeRadArgDebitering : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public int? ÄrendeRadId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeBool Debiteras { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeDecimal DebiterasBelopp { get; set; }

        /// <summary>
        /// ChangeInt is a value type, as the ? shows, so the Nullable wrapper is what lets this
        /// member be null and be left out of the message.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeInt? PrisListaRadId { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
