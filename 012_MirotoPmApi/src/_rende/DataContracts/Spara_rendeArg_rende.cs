/*
 * Declares no data members of its own; it only keeps unknown incoming members as extension data so
 * they survive a round trip.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgÄrende : IExtensibleDataObject
    {
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
