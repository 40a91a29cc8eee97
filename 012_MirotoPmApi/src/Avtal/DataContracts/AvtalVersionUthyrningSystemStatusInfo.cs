using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Det aktuella statuset för ett kopplat uthyrningssystem
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalVersionUthyrningSystemStatusInfo
    {
        /// <summary>
        /// System statuskoden
        /// </summary>
        [DataMember]
        public AvtalVersionUthyrningSystemStatusTyp StatusCode { get; set; }
    }
}
