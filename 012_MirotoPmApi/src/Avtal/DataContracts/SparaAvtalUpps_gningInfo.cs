using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>
    /// SparaAvtalUppsägningInfo
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaAvtalUppsägningInfo
    {
        /// <summary>
        /// SigneringId
        /// </summary>
        [DataMember]
        public long? SigneringId { get; set; }
    }
}
