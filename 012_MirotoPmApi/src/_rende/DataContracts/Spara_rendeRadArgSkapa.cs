/*
 * Declares no members; the factory methods of SparaÄrendeRadArg set a new instance as
 * SkapaÄrendeRad.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Core.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgSkapa : IExtensibleDataObject
    {
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
