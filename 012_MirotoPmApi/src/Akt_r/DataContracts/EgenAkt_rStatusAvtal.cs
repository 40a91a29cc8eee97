namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using System.Runtime.Serialization;
    using Miroto.Pm.Api.Core;

    /// <summary>
    /// EgenAktörStatusAvtal
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenAktörStatusAvtal
    {
        /// <summary>
        /// Antal gällande och framtida avtalsversioner som aktören har det aktuella avtalstypen på.
        /// </summary>
        [DataMember]
        public int? AntalGällandeOchFramtidaAvtalsVersioner { get; set; }

        /// <summary>
        /// Antal avslutade avtalsversioner som aktören har det aktuella avtalstypen på.
        /// </summary>
        [DataMember]
        public int? AntalAvslutadeAvtalsVersioner { get; set; }
    }
}
