using Miroto.Pm.Api.Avtal.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Avtal
    /// </summary>
    [DataContract]
    public class NodInfoDataAvtal
    {
        /// <summary>
        /// AvtalInfo
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public AvtalInfo[] Avtal { get; set; }
    }
}
