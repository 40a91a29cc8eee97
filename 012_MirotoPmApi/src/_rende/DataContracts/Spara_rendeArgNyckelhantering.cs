using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Sparaärendeargumentet för nyckelhantering.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgNyckelhantering : IExtensibleDataObject
    {
        /// <summary>
        /// Sätt namngiven typ för nyckel.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NyckelhanteringTypId { get; set; }

        /// <summary>
        /// Sätt notering på nyckeln.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Notering { get; set; }

        /// <summary>
        /// Hämta/Sätta ExtensiondataObject för framtida versioner.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
