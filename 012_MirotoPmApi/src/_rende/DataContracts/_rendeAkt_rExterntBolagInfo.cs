namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// ÄrendeAktörExterntBolagInfo.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeAktörExterntBolagInfo
    {
        /// <summary>
        /// ÄrendeAktörExterntBolag.ExterntBolagId.
        /// </summary>
        [DataMember]
        public long? ExterntBolagId { get; set; }

        /// <summary>
        /// ÄrendeAktörExterntBolag.Beteckning.
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// ÄrendeAktörExterntBolag.Organisationsnummer.
        /// </summary>
        [DataMember]
        public string Organisationsnummer { get; set; }
    }
}
