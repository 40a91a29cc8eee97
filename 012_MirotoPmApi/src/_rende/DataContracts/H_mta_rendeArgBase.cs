namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base klass för att hämta ärende.
    /// </summary>
    [DataContract(Namespace = "http://schemas.pmvendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeArgBase
    {
        /// <summary>
        /// Datum som klienten vill titta på.
        /// </summary>
        [DataMember]
        public DateTime? Datum { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärendeegenskaperna ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeEgenskaper { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärendedeltagare ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeDeltagare { get; set; }

        /// <summary>
        /// Parametern indikerar om borttagna ärendedeltagare inkluderas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeDeltagareBorttagna { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om relaterade kunder ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeKundKopplingKunder { get; set; }

        /// <summary>
        /// Marker att vi ska hämta avtalens aktörer.
        /// </summary>
        [DataMember]
        public bool HämtaAvtalAktörer { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärendeavtal ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeAvtal { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om procesaktiva stegens senaste händelse ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeAktivtStegHändelser { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders konteringsmoms ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderKonteringMoms { get; set; }

        /// <summary>
        /// Hämta aktörernas beräknade adress.
        /// </summary>
        [DataMember]
        public bool HämtaAktörAdressBeräknad { get; set; }

        /// <summary>
        /// Hämta aktörernas enkla adress med enklare fält.
        /// </summary>
        [DataMember]
        public bool HämtaAktörAdressEnkel { get; set; }

        /// <summary>
        /// Parametern indikerar om borttagna kunder som är relaterade till ärendeinformation ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeKundKopplingKunderBorttagna { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida info om ärendehistorik ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeHistorik { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida info om ärendets nycklar ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeNycklar { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida info om ärendets signatur ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeSignaturId { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida info om ärendets -mall är en återkommande eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeMallÅterkommande { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om aviserade/aviseringsmeddelanden för ärendet ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeAviseringMeddelandeInfo { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida generiska fält för ärendet ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeFält { get; set; }

        /// <summary>
        /// Marker att vi ska hämta ut ärendets konversation.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeEntitetKonversation { get; set; }

        /// <summary>
        /// Temporär parameter med meddelande-id för ärendets konversation.
        /// </summary>
        public long? HämtaÄrendeEntitetMeddelandeIdTemporär { get; set; }

        /// <summary>
        /// Marker att vi ska hämta ut ärendets konversationsrader.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeEntitetKonversationRader { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders information ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRader { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders historik ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderHistorik { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida borttagna ärenderader ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderBorttagna { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida ärendets ärenderaders infomation om avser ska tas med eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderAvserNodstig { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida ärendets ärenderaders infomation om avser-huvudidentitet ska tas med eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderAvserHuvudIdentitet { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders faktura inkommande reference ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderFakturaIngåendeReferens { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida alla ärenderader ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeAllaRader { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderader media ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderMedia { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om borttagna ärenderader media ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderMediaBorttagna { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderader media bytes ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderMediaBytes { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderader deltagare ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderDeltagare { get; set; }

        /// <summary>
        /// Temporär marker att vi ska hämta ärenderader deltagare.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderDeltagareTemporär { get; set; }

        /// <summary>
        /// Parametern indikerar om borttagna ärenderadedeltagare inkluderas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderDeltagareBorttagna { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders nycklar ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderAvserNycklar { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderader installation ska hämtas eller inte.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderInstallation { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderader garanti ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderGaranti { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärendenoteringar ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeNoteringar { get; set; }

        /// <summary>
        /// Parametern indikerar den egna entitetens noteringstyp för de noteringar som hämtas.
        /// </summary>
        [DataMember]
        public string HämtaÄrendeNoteringarEgenEntitetTyp { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om händelsetyp för ärendenoteringar ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeNoteringarHändelseTyp { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om ärendets noteringars aviserade/aviseringsmeddelanden ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaNoteringarNotifieringAktörInfo { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida ärenderadernas noteringar ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderNoteringar { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om fil för ärendenoteringar ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeNoteringarFilInfo { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om fil för ärenderad noteringar ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderNoteringarFilInfo { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om aviserade/aviseringsmeddelanden för ärenderad noteringar ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderNoteringarNotifieringAktörInfo { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om ärenderaders avtal ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderAvtal { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om procesaktiva stegens senaste händelse ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderAktivtStegHändelser { get; set; }

        /// <summary>
        /// Parametern indikerar om borttagna noteringar inkluderas eller ej.
        /// </summary>
        [DataMember]
        public bool InkluderaBorttagnaNoteringar { get; set; }

        /// <summary>
        /// Hämta noteringstyperna som ska returneras.
        /// </summary>
        [DataMember]
        public string HämtaEntitetNoteringTypSystemName { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderader utgående faktura ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderFakturaUtgående { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders ärendeklass tidpunktstyp ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderÄrendeKlassTidpunktTyp { get; set; }

        /// <summary>
        /// Parametern indikerar om kopplingarna som är aktiva ska inkluderas eller ej.
        /// </summary>
        [DataMember]
        public bool? HämtaÄrendeRaderKopplingAktiv { get; set; }

        /// <summary>
        /// Parametern indikerar om kopplingarna som är avslutade ska inkluderas eller ej.
        /// </summary>
        [DataMember]
        public bool? HämtaÄrendeRaderKopplingAvslutad { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders källa ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderKälla { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders ändring ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderÄndring { get; set; }

        /// <summary>
        /// Ärenden-kopplingar som är avslutade ska kontrolleras om de är avslutade efter ett visst datum.
        /// </summary>
        [DataMember]
        public DateTime? HämtaÄrendeRaderKopplingAvslutadEfter { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders kontrollpunkter ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderKontrollpunkter { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderader åtgärd del ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderÅtgärdDel { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om ärenderaders underhållsfond transaktionstyp ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderUnderhållFondTransaktionTyp { get; set; }

        /// <summary>
        /// Marker att vi ska hämta ut ärenderader konversation.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderEntitetKonversation { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida tilläggsinformation om extern faktura ska hämtas.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeFakturaExtern { get; set; }

        /// <summary>
        /// Söktext.
        /// </summary>
        [DataMember]
        public string Söktext { get; set; }

        /// <summary>
        /// Hämta enkla aktörskommunikationer med enklare fält.
        /// </summary>
        [DataMember]
        public bool HämtaAktörEnkelKommunikation { get; set; }

        /// <summary>
        /// Hämta bara ejavslutade noder.
        /// </summary>
        [DataMember]
        public bool HämtaEjAvslutadeNoder { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om ärende-mall-konfiguration ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeMallKonfiguration { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om Ärendenas ärenderaders pris-modell ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderPrisModell { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om Ärendenas ärenderaders rabatt ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderRabatt { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om Ärendenas ärenderaders kontering ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderKontering { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om Ärendenas ärenderaders konteringsmärkning ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderKonteringMärkning { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om Ärendenas ärenderaders förbrukningar ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderFörbrukningar { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida borttagna förbrukningar för ärenderaderna tas med eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderFörbrukningarBorttagna { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om Ärendens ärenderader debitering hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaÄrendeRaderDebitering { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om erbjudandeinfo ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaUnderhållErbjudandeInfo { get; set; }

        /// <summary>
        /// Parametern indikerar huruvida information om serie som ej är ekonomiserien ska hämtas eller ej.
        /// </summary>
        [DataMember]
        public bool HämtaEjEkonomiSerieUtkast { get; set; }

        /// <summary>
        /// Parametern avgör huruvida vi ska begränsa antalet ut.
        /// </summary>
        [DataMember]
        public int? Limit { get; set; }
    }
}
