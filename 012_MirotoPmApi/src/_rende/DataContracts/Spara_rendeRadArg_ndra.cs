/*
 * Names the existing row to change by its int ÄrendeRadId; unknown incoming members are kept as
 * extension data.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Core.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgÄndra : IExtensibleDataObject
    {
        [DataMember] public int ÄrendeRadId { get; set; }
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
