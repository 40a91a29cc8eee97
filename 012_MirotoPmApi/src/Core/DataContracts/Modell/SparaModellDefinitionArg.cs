/*
 * Describes one model definition to save, pairing an optional existing definition id with a change
 * to its definition text.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaModellDefinitionArg
    {
        [DataMember]
        public int? ModellDefinitionId { get; set; }

        [DataMember]
        public ChangeString Definition { get; set; }

    }
}
