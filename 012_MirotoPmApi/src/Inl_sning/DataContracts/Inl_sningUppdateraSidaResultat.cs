/*
 * Result of updating one page, serialized in the Modus data namespace. It pairs a required
 * InläsningSidaId with an optional InläsningId, a nested InläsningBehandlingResultat and an
 * identification error text.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Inläsning.DataContracts
{
    [DataContract(Namespace = Constant.ModusDataNamespace)]
    public class InläsningUppdateraSidaResultat
    {
        [DataMember] public long? InläsningId { get; set; }
        [DataMember] public long InläsningSidaId { get; set; }
        [DataMember] public InläsningBehandlingResultat InläsningBehandlingResultat { get; set; }
        [DataMember] public string IdentifieringFelMeddelande { get; set; }
    }
}
