using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>
    /// EgenAktörSamtyckeInfo
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenAktörSamtyckeInfo
    {
        /// <summary>
        /// Samtycken
        /// </summary>
        [DataMember]
        public List<EgenAktörSamtyckenListaInfo> Samtycken { get; set; }
    }
}
