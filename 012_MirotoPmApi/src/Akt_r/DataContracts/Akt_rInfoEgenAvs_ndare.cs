using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>AktörInfoEgenAvsändare</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AktörInfoEgenAvsändare
    {
        /// <summary>Beteckning</summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>Epostadress</summary>
        [DataMember]
        public string Epostadress { get; set; }
    }
}
