/*
 * Identifies a finished external signing by a string id.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1")]
    public class SparaSigneringExternResultatKlar
    {
        [DataMember]
        public string Id { get; set; }
    }
}
