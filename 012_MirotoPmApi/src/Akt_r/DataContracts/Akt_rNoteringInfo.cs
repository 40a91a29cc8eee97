using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>
    /// AktörNoteringInfo
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AktörNoteringInfo
    {
        /// <summary>
        /// Notering
        /// </summary>
        [DataMember]
        public string Notering { get; set; }

        /// <summary>
        /// EntitetnoteringTypSystemnamn
        /// </summary>
        [DataMember]
        public string EntitetnoteringTypSystemnamn { get; set; }
    }
}
