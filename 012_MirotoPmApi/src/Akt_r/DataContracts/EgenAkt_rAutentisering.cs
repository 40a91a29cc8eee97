using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;
    using Miroto.Pm.Api.Grund.DataContracts;

    /// <summary>EgenAktörAutentisering</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenAktörAutentisering
    {
        /// <summary>Lösenord</summary>
        [DataMember]
        public EntitetAttributMeta Lösenord { get; set; }
    }
}
