namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using Miroto.Pm.Api.Aktör.DataContracts;
    using System.Runtime.Serialization;

    /// <summary>
    /// Aktör som är kopplad till ett ärende.
    /// </summary>
    [DataContract(Namespace = "http://schemas.pmvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeAktörInfo
    {
        /// <summary>
        /// Aktörens id.
        /// </summary>
        [DataMember]
        public long AktörId { get; set; }

        /// <summary>
        /// Aktörens nummer.
        /// </summary>
        [DataMember]
        public string AktörNummer { get; set; }

        /// <summary>
        /// Aktörens tilltalsnamn.
        /// </summary>
        [DataMember]
        public string Tilltalsnamn { get; set; }

        /// <summary>
        /// Aktörens efternamn.
        /// </summary>
        [DataMember]
        public string Efternamn { get; set; }

        /// <summary>
        /// Aktörens visningsnamn.
        /// </summary>
        [DataMember]
        public string Visningsnamn { get; set; }

        /// <summary>
        /// Aktörens id för telefonnummer som används för kontakt.
        /// </summary>
        [DataMember]
        public int? AktörKomunikationIdTelefon { get; set; }

        /// <summary>
        /// Aktörens id för epostadress som används för kontakt.
        /// </summary>
        [DataMember]
        public int? AktörKomunikationIdEpost { get; set; }

        /// <summary>
        /// Aktörens id för enkelt telefonnummer som används för kontakt.
        /// </summary>
        [DataMember]
        public int? AktörEnkelKomunikationIdTelefon { get; set; }

        /// <summary>
        /// Aktörens id för enkel epostadress som används för kontakt.
        /// </summary>
        [DataMember]
        public int? AktörEnkelKomunikationIdEpost { get; set; }

        /// <summary>
        /// Exchange-referens för aktören.
        /// </summary>
        [DataMember]
        public string ExchangeReferensId { get; set; }

        /// <summary>
        /// Visar om automatisering har hanterat meddelandet.
        /// </summary>
        [DataMember]
        public bool AutomatisktHanterad { get; set; }

        /// <summary>
        /// Aktörens adress.
        /// </summary>
        [DataMember]
        public ÄrendeAktörAdressInfo Adress { get; set; }

        /// <summary>
        /// Aktörens kommunikationssätt.
        /// </summary>
        [DataMember]
        public ÄrendeAktörKommunikationInfo Kommunikation { get; set; }

        /// <summary>
        /// Aktörens enkla kommunikationssätt.
        /// </summary>
        [DataMember]
        public AktörEnkelKommunikationListaInfo EnkelKommunikation { get; set; }

        /// <summary>
        /// Aktörens bolagsuppgifter.
        /// </summary>
        [DataMember]
        public ÄrendeAktörBolagInfo[] Bolag { get; set; }

        /// <summary>
        /// Aktörens organisationsenhetsuppgifter.
        /// </summary>
        [DataMember]
        public ÄrendeAktörOrganisationsenhetInfo[] Organisationsenhet { get; set; }

        /// <summary>
        /// Aktörens externa bolagsuppgifter.
        /// </summary>
        [DataMember]
        public ÄrendeAktörExterntBolagInfo[] ExterntBolag { get; set; }

        /// <summary>
        /// Anger om aktören är organisation eller ej
        /// </summary>
        [DataMember]
        public bool ÄrOrganisation { get; set; }

        /// <summary>
        /// Aktörens GuId.
        /// </summary>
        [DataMember]
        public string Guid { get; set; }

        /// <summary>
        /// Anger om aktören är leverantörsperson eller ej
        /// </summary>
        [DataMember]
        public bool ÄrLeverantörsperson { get; set; }

        /// <summary>
        /// Anger om leverantörspersonen är valbar eller ej.
        /// </summary>
        [DataMember]
        public bool? LeverantörspersonValbar { get; set; }
    }
}
