/*
 * Reports a saved ärende: its long id, an optional template id, a string Nummer and ExternNyckel,
 * plus per-row results in Rader; unknown incoming members are kept as extension data.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeResultat : IExtensibleDataObject
    {
        [DataMember] public long ÄrendeId { get; set; }
        [DataMember] public long? ÄrendeMallId { get; set; }
        [DataMember] public string Nummer { get; set; }
        [DataMember] public string ExternNyckel { get; set; }
        [DataMember] public SparaÄrendeRadResultat[] Rader { get; set; }
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
