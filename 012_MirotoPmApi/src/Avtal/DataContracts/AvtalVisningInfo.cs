using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// När avtalet ska visas för någon av aktörerna
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalVisningInfo
    {
        /// <summary>
        /// Aktörens id
        /// </summary>
        [DataMember]
        public long VisasAvAktörId { get; set; }

        /// <summary>
        /// Beskrivning av aktörens namn som innehar avtalet
        /// </summary>
        [DataMember]
        public string VisasAvAktör { get; set; }
    }
}
