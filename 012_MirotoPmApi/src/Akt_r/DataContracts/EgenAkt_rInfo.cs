using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>EgenAktörInfo</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenAktörInfo
    {
        /// <summary>Identitet</summary>
        [DataMember]
        public EgenAktörInfoIdentitet Identitet { get; set; }

        /// <summary>Autentisering</summary>
        [DataMember]
        public Aktör.DataContracts.EgenAktörAutentisering Autentisering { get; set; }

        /// <summary>
        /// ÄrAvtalsKund
        /// </summary>
        [DataMember]
        public bool ÄrAvtalsKund { get; set; }

        /// <summary>
        /// ÄrKund
        /// </summary>
        [DataMember]
        public bool ÄrKund { get; set; }

        /// <summary>
        /// ÄrIntern
        /// </summary>
        [DataMember]
        public bool ÄrIntern { get; set; }

        /// <summary>Kommunikation</summary>
        [DataMember]
        public Aktör.DataContracts.EgenKommunikation Kommunikation { get; set; }

        /// <summary>
        /// Samtycke
        /// </summary>
        [DataMember]
        public EgenAktörSamtyckeInfo Samtycke { get; set; }
    }
}
