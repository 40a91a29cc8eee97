/*
 * Declares plain data-transfer classes made only of public auto-properties and one public field,
 * with no behaviour, so nothing here validates, computes or links values. Every rule sits in the
 * code that fills or reads them. The classes nest by reference: PortalSession holds a SessionKund,
 * whose SessionEkonomi carries SessionAvisering arrays, which hold SessionReskontra entries, their
 * SessionReskontraRad rows and each row's SessionReskontraRadSpecifikation. Ärende and ÄrendeRad
 * share ÄrendeStatus, ÄrendeProcessteg and ÄrendeNodstigdel, and Adress and Position recur across
 * many classes. An unset non-nullable value-type property reads as 0, false or DateTime.MinValue,
 * while the Nullable ones can stay null.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    using System.Web.Mvc;
    using Talranor.Common;
    
    
    /// <summary>
    /// Shares its first members, Källsystem through TillgängligDatum plus Position, with
    /// LedigtObjekt under the same names and types, so those values can be copied member for
    /// member. In place of LedigtObjekt's Kötyp, Område, Url and publishing members it adds
    /// Attribut, Projektnummer and Byggnadsnummer.
    /// </summary>
    public class Nyproduktion
    {
        
        public string Källsystem { get; set; }
        
        public long Id { get; set; }
        
        public Adress Adress { get; set; }
        
        /// <summary>
        /// Non-nullable int, so an unset value reads as 0 and cannot be told apart from an explicit
        /// zero. Uthyrningsprocess carries a member of the same name as a string.
        /// </summary>
        public int AntalRum { get; set; }
        
        public string Klass { get; set; }
        
        public string KlassSystemnamn { get; set; }
        
        public string Våning { get; set; }
        
        /// <summary>
        /// A whole number here and in LedigtObjekt, but decimal? in Uthyrningsprocess. Copying a
        /// value from there needs a rounding rule and a rule for null; for example, 54.5 has no int
        /// form.
        /// </summary>
        public int Yta { get; set; }
        
        /// <summary>
        /// Nullable, so a missing amount stays null instead of becoming 0 as AntalRum and Yta do.
        /// </summary>
        public System.Nullable<decimal> Månadshyra { get; set; }
        
        public System.Nullable<System.DateTime> TillgängligDatum { get; set; }
        
        public Position Position { get; set; }
        
        public Attribut[] Attribut { get; set; }
        
        public string Projektnummer { get; set; }
        
        public string Byggnadsnummer { get; set; }
    }
    
    /// <summary>
    /// Holds one username string and a Hyresobjekt array. Husvärd has a string property of the same
    /// name, and Byggnad keeps a string array called HusvärdAnvnamn. No typed reference connects
    /// these classes, only the string values.
    /// </summary>
    public class Husvärdsansvar
    {
        
        public string Användarnamn { get; set; }
        
        public Hyresobjekt[] Hyresobjekt { get; set; }
    }
    
    public class Husvärd
    {
        
        public string Användarnamn { get; set; }
        
        public string Förnamn { get; set; }
        
        public string Efternamn { get; set; }
        
        public string Telefon { get; set; }
        
        public string Epostadress { get; set; }
        
        public string Foto { get; set; }
        
        /// <summary>
        /// An array of strings, not of the Kontor class declared below, so only text travels in
        /// this member.
        /// </summary>
        public string[] Kontor { get; set; }
    }
    
    public class HämtaMarknadsprofil
    {
        
        public string Förnamn { get; set; }
        
        public string Efternamn { get; set; }
        
        public string Personnummer { get; set; }
        
        /// <summary>
        /// A plain bool, so an unset value reads as false and cannot be told apart from an explicit
        /// false.
        /// </summary>
        public bool ÄrSvensktPersonnummer { get; set; }
        
        /// <summary>
        /// Both AntalBarn and AntalVuxna are byte, which limits each count to 0–255. An unset value
        /// reads as 0.
        /// </summary>
        public byte AntalBarn { get; set; }
        
        public byte AntalVuxna { get; set; }
        
        public string Epostadress { get; set; }
        
        /// <summary>
        /// Stored separately from Epostadress, and setting the address does not touch it, so code
        /// that changes one has to set the other to match.
        /// </summary>
        public bool EpostadressValiderad { get; set; }
        
        public string Telefonnummer { get; set; }
        
        public string Mobiltelefonnummer { get; set; }
        
        public string CareOf { get; set; }
        
        public Adress Adress { get; set; }
        
        public string ÖvrigaUpplysningar { get; set; }
    }
    
    public class Kontor
    {
        
        public string Beteckning { get; set; }
        
        public Adress Besöksadress { get; set; }
        
        public Position Position { get; set; }
    }
    
    /// <summary>
    /// Klass and Kötyp each have a separate ...Systemnamn string beside them, and nothing here
    /// keeps a pair in step.
    /// </summary>
    public class LedigtObjekt
    {
        
        public string Källsystem { get; set; }
        
        public long Id { get; set; }
        
        public Adress Adress { get; set; }
        
        public int AntalRum { get; set; }
        
        public string Klass { get; set; }
        
        public string KlassSystemnamn { get; set; }
        
        public string Våning { get; set; }
        
        public int Yta { get; set; }
        
        public string Kötyp { get; set; }
        
        public string KötypSystemnamn { get; set; }
        
        public string Område { get; set; }
        
        public System.Nullable<decimal> Månadshyra { get; set; }
        
        public System.Nullable<System.DateTime> TillgängligDatum { get; set; }
        
        public string Url { get; set; }
        
        public Position Position { get; set; }
        
        public string Nummer { get; set; }
        
        public string Säljtext { get; set; }
        
        /// <summary>
        /// Both dates are nullable, and nothing here requires SistaAnmälningsdatum to fall after
        /// Publiceringsdatum.
        /// </summary>
        public System.Nullable<System.DateTime> Publiceringsdatum { get; set; }
        
        public System.Nullable<System.DateTime> SistaAnmälningsdatum { get; set; }
    }
    
    public class Byggnad
    {
        
        public long Id { get; set; }
        
        public Adress Adress { get; set; }
        
        /// <summary>
        /// Byggnadsår and Ombyggnadsår are strings, not numbers, so any comparison or arithmetic on
        /// years needs parsing first.
        /// </summary>
        public string Byggnadsår { get; set; }
        
        public string Ombyggnadsår { get; set; }
        
        public Byggnadsobjekt[] Byggnadsobjekt { get; set; }
        
        public string[] HusvärdAnvnamn { get; set; }
        
        /// <summary>
        /// An array of ByggnadsOmråde, a different type from the Omrade class declared further down
        /// and from the string Område on the listing classes.
        /// </summary>
        public ByggnadsOmråde[] Område { get; set; }
        
        public Position Position { get; set; }
        
        /// <summary>
        /// int?, so an unknown count can stay null instead of reading as 0.
        /// </summary>
        public int? AntalVåningar { get; set; }
        
        public Egenskap[] Egenskaper { get; set; }
        
        public string Hiss { get; set; }
        
        public string Bild { get; set; }
        
        public string NodKlassBeteckning { get; set; }
        
        public string NodKlassSystemnamn { get; set; }
    }
    
    /// <summary>
    /// Storlek and SenasteInflyttning are strings, so sizes and dates arrive as text in whatever
    /// form the producer used.
    /// </summary>
    public class Byggnadsobjekt
    {
        
        public long Id { get; set; }
        
        public string Nummer { get; set; }
        
        public string Klass { get; set; }
        
        public string Grupp { get; set; }
        
        public string Storlek { get; set; }
        
        public string ObjektstatusSystemnamn { get; set; }
        
        public string SenasteInflyttning { get; set; }
    }
    
    /// <summary>
    /// A triple of strings used by Byggnad.Egenskaper. Värde is text whatever kind of value it
    /// holds, so readers must parse it themselves.
    /// </summary>
    public class Egenskap
    {
        
        public string Beteckning { get; set; }
        
        public string Systemnamn { get; set; }
        
        public string Värde { get; set; }
    }
    
    /// <summary>
    /// One instance can hold the session strings and a Fel object at the same time, since each can
    /// be set or null. SkapaLogin follows the same GUID-plus-Fel pattern.
    /// </summary>
    public class LoggaIn
    {
        
        public string Sessionsnyckel { get; set; }
        
        public string GUID { get; set; }
        
        public string Förnyelsenyckel { get; set; }
        
        public Felmeddelande Fel { get; set; }
    }
    
    /// <summary>
    /// Declares no members, so an instance carries no data and only its type means anything.
    /// RaderaLogin below is the same.
    /// </summary>
    public class LoggaUt
    {
    }
    
    /// <summary>
    /// Each coordinate is a separate nullable decimal, so an instance with only one of them set is
    /// possible, and readers need to test both.
    /// </summary>
    public class Position
    {
        
        public System.Nullable<decimal> Lat { get; set; }
        
        public System.Nullable<decimal> Lon { get; set; }
    }
    
    /// <summary>
    /// Six independent nullable coordinates. Nothing here checks that the Center values lie between
    /// the Från and Till values.
    /// </summary>
    public class OmrådePosition
    {
        
        public System.Nullable<decimal> FrånGeoX { get; set; }
        
        public System.Nullable<decimal> FrånGeoY { get; set; }
        
        public System.Nullable<decimal> TillGeoX { get; set; }
        
        public System.Nullable<decimal> TillGeoY { get; set; }
        
        public System.Nullable<decimal> CenterGeoX { get; set; }
        
        public System.Nullable<decimal> CenterGeoY { get; set; }
    }
    
    public class InloggadProfil
    {
        
        public InloggadFastighetAktor Fastighet { get; set; }
        
        public InloggadMarknadAktor Marknad { get; set; }
    }
    
    public class InloggadMarknadAktor
    {

        /// <summary>
        /// Id is a public field, while the other members, and Id on InloggadFastighetAktor, are
        /// properties. Reflection that only lists properties, such as Type.GetProperties, will not
        /// see it.
        /// </summary>
        public long Id;
        public string Tilltalsnamn { get; set; }
        
        public string Efternamn { get; set; }
        
        public string FullstandigtNamn { get; set; }
    }
    
    /// <summary>
    /// LegacyMode is bool? and so has three states: null, true and false. HasError, TestKeyEnabled
    /// and ManualApiAddress read as false when unset.
    /// </summary>
    public class Driftstatus
    {
        
        public bool HasError { get; set; }
        
        public string ConfigError { get; set; }
        
        public long SyncIteration { get; set; }
        
        /// <summary>
        /// HasError is a separate stored value and is not derived in this code from the HarFel
        /// flags of these entries.
        /// </summary>
        public DriftstatusSynkronisering[] SyncStatus { get; set; }
        
        public string Federation { get; set; }
        
        public bool? LegacyMode { get; set; }
        
        public string StatusDescription { get; set; }

        public bool TestKeyEnabled { get; set; }

        public bool ManualApiAddress { get; set; }
    }
    
    public class DriftstatusFel
    {
        
        public string DriftinformationWeblänk { get; set; }
        
        public string FelrapportNummer { get; set; }
        
        public string Meddelande { get; set; }
    }
    
    /// <summary>
    /// Every timing member is a string, not a DateTime or TimeSpan, so no format is fixed here and
    /// any comparison or averaging requires parsing. Only the two Antal counters are numeric.
    /// </summary>
    public class DriftstatusSynkronisering
    {
        
        public DriftstatusFel[] Fel { get; set; }
        
        /// <summary>
        /// Stored as its own flag and not computed from the Fel array, so a producer must set both.
        /// </summary>
        public bool HarFel { get; set; }
        
        public string Logg { get; set; }
        
        public string Kontext { get; set; }
        
        public string SenasteLyckadeUppdateringen { get; set; }
        
        public string SenasteLyckadeUppdateringensTid { get; set; }
        
        public int AntalLyckadeUppdateringar { get; set; }
        
        public int AntalFelaktigaUppdateringar { get; set; }
        
        public string HämtaTidMin { get; set; }
        
        public string HämtaTidMax { get; set; }
        
        public string HämtaTidMedel { get; set; }
        
        public string TotalTidMin { get; set; }
        
        public string TotalTidMax { get; set; }
        
        public string TotalTidMedel { get; set; }
        
        public string StartTid { get; set; }
        
        public string HämtaTid { get; set; }
        
        public string ByggStartTid { get; set; }
        
        public string ByggTid { get; set; }
        
        public string ValideraStartTid { get; set; }
        
        public string ValideraTid { get; set; }
        
        public string SparaStartTid { get; set; }
        
        public string SparaTid { get; set; }
        
        public string SlutTid { get; set; }
        
        public string TotalTid { get; set; }
    }
    
    public class InloggadFastighetAktor
    {
        
        public long Id { get; set; }
        
        public string Tilltalsnamn { get; set; }
        
        public string Efternamn { get; set; }
        
        public string FullstandigtNamn { get; set; }
    }
    
    public class RaderaLogin
    {
    }
    
    /// <summary>
    /// Root of the session tree. Kund leads through SessionEkonomi to SessionAvisering,
    /// SessionReskontra and SessionReskontraRad, while Ärenden and TillgängligaObjekt are separate
    /// arrays beside Aktör and Marknad.
    /// </summary>
    public class PortalSession
    {
        
        public SessionAktör Aktör { get; set; }
        
        public SessionAktörNotifieringStyrning[] AktörNotifieringStyrning { get; set; }
        
        public SessionMarknad Marknad { get; set; }
        
        public SessionKund Kund { get; set; }
        
        public Ärende[] Ärenden { get; set; }
        
        public SessionTillgängligtObjekt[] TillgängligaObjekt { get; set; }
    }
    
    public class AnvändningTyp
    {
        
        public string Referensnamn { get; set; }
    }
    
    /// <summary>
    /// AviseringId is long, while ÄrendeFelbeskrivningTyp and ÄrendeNyckelhanteringTyp use int ids,
    /// so these identifiers differ in type.
    /// </summary>
    public class SessionAviseringTyp
    {
        
        public long AviseringId { get; set; }
        
        public string Referensnamn { get; set; }
        
        public string Beteckning { get; set; }
    }
    
    public class SessionKund
    {
        
        public SessionEkonomi Ekonomi { get; set; }
        
        public SessionKontaktuppgift[] Kontaktuppgifter { get; set; }
        
        public SessionKundinformation Kundinformation { get; set; }
        
        public SessionNotifieringMeddelandeLista Meddelanden { get; set; }
        
        public SessionTillfälligAdress[] TillfälligaAdresser { get; set; }
        
        public SessionDokument[] Dokument { get; set; }
    }
    
    /// <summary>
    /// Amounts are non-nullable decimal, so an unset one reads as 0. Nothing here enforces
    /// Bruttobelopp = Nettobelopp + Momsbelopp or derives Restbelopp or AttBetala from the others;
    /// for example, 100 and 25 do not make a stored 125 appear.
    /// </summary>
    public class SessionAvisering
    {
        
        public string Avinummer { get; set; }
        
        public SessionAviseringTyp Typ { get; set; }
        
        public string Betalningsreferens { get; set; }
        
        public string MottagareNummer { get; set; }
        
        public string BetalningsförmedlareSystemnamn { get; set; }
        
        public string BetalningsförmedlareBeteckning { get; set; }
        
        /// <summary>
        /// Förfallodag can be null even though every amount beside it always has a value.
        /// </summary>
        public System.Nullable<System.DateTime> Förfallodag { get; set; }
        
        public decimal Nettobelopp { get; set; }
        
        public decimal Momsbelopp { get; set; }
        
        public decimal Bruttobelopp { get; set; }
        
        public decimal InbetaltBelopp { get; set; }
        
        public decimal Restbelopp { get; set; }
        
        public decimal BetalningFördeladBelopp { get; set; }
        
        public decimal AttBetala { get; set; }
        
        /// <summary>
        /// The element type is spelled SessionAviseringDistrubution, and references must use that
        /// exact spelling.
        /// </summary>
        public SessionAviseringDistrubution[] DistribueradTill { get; set; }
        
        public SessionReskontra[] Reskontror { get; set; }
        
        public SessionBetalning[] Betalningar { get; set; }
    }
    
    public class SessionAviseringDistrubution
    {
        
        public string Typ { get; set; }
        
        public string Adress { get; set; }
        
        /// <summary>
        /// Non-nullable DateTime, so an unset value becomes DateTime.MinValue instead of null. The
        /// two dates on SessionBetalning behave the same way.
        /// </summary>
        public System.DateTime Distribuerad { get; set; }
    }
    
    public class SessionBetalning
    {
        
        public string Betalväg { get; set; }
        
        public decimal Belopp { get; set; }
        
        public System.DateTime Betalningsdag { get; set; }
        
        public System.DateTime Bokföringsdag { get; set; }
    }
    
    public class SessionEkonomi
    {
        
        public decimal Hyressaldo { get; set; }
        
        public decimal Fakturasaldo { get; set; }
        
        public SessionAvisering[] Aviseringar { get; set; }
    }
    
    /// <summary>
    /// Repeats the Netto/Moms/Brutto trio and holds its own Rader, but this code does not sum the
    /// row amounts into these totals. Hyresobjekt is a single object here, not an array.
    /// </summary>
    public class SessionReskontra
    {
        
        public string Period { get; set; }
        
        public System.Nullable<System.DateTime> Förfallodag { get; set; }
        
        public decimal Nettobelopp { get; set; }
        
        public decimal Momsbelopp { get; set; }
        
        public decimal Bruttobelopp { get; set; }
        
        /// <summary>
        /// Nullable, so null and a real timestamp are the only two states. No separate flag exists.
        /// </summary>
        public System.Nullable<System.DateTime> SkickadTillInkasso { get; set; }
        
        public Hyresobjekt Hyresobjekt { get; set; }
        
        public SessionReskontraRad[] Rader { get; set; }
    }
    
    public class SessionReskontraRad
    {
        
        public string Aviseringstext { get; set; }
        
        public decimal Nettobelopp { get; set; }
        
        public decimal Momsbelopp { get; set; }
        
        public decimal Bruttobelopp { get; set; }
        
        public SessionReskontraRadSpecifikation Specifikation { get; set; }
    }
    
    /// <summary>
    /// Every member is nullable, so a row can carry any subset of AvserFom/AvserTom,
    /// VärdeFom/VärdeTom, Mängd and Apris. No product is stored or checked: Mängd 3 and Apris 10
    /// are not tied to any amount of 30.
    /// </summary>
    public class SessionReskontraRadSpecifikation
    {
        
        public System.Nullable<System.DateTime> AvserFom { get; set; }
        
        public System.Nullable<System.DateTime> AvserTom { get; set; }
        
        public string KällaBeteckning { get; set; }
        
        public string KällaIdentitet { get; set; }
        
        public System.Nullable<decimal> VärdeFom { get; set; }
        
        public System.Nullable<decimal> VärdeTom { get; set; }
        
        public System.Nullable<decimal> Mängd { get; set; }
        
        public string Mängdenhet { get; set; }
        
        public System.Nullable<decimal> Apris { get; set; }
        
        /// <summary>
        /// DebiteringfriTom has no s after Debitering, unlike the three members that follow, so
        /// mapping by name must use the exact spelling.
        /// </summary>
        public System.Nullable<System.DateTime> DebiteringfriTom { get; set; }
        
        public System.Nullable<decimal> DebiteringsfrittNettobelopp { get; set; }
        
        public System.Nullable<decimal> DebiteringsfrittMomsbelopp { get; set; }
        
        public System.Nullable<decimal> DebiteringsfrittTotalbelopp { get; set; }
    }
    
    /// <summary>
    /// Entitet reuses ÄrendeNodstigdel, the type ÄrendeRad uses for Avser and Nodstig, so its Id is
    /// a string, not a long.
    /// </summary>
    public class SessionTillgängligtObjekt
    {
        
        public string Typ { get; set; }
        
        public string Typbeteckning { get; set; }

        /// <summary>
        /// A second label string beside Typbeteckning, and nothing here relates the two.
        /// </summary>
        public string ObjektTypBeteckning { get; set; }
        
        public string Nummer { get; set; }

        public bool VisaÖvrigInformationFelanmälan { get; set; }

        public Adress Adress { get; set; }

        public ÄrendeRad[] ÄrendeRader { get; set; }

        public AnvändningTyp[] Användning { get; set; }

        public ÄrendeNodstigdel Entitet { get; set; }

        public SessionUnderhåll[] Underhåll { get; set; }

        public SessionMätdataAnläggning[] MätdataAnläggningar { get; set; }

        public UnderhållsFond UnderhållsFond { get; set; }
    }
    
    public class ÄrendeDeltagare
    {
        
        public string Visningsnamn { get; set; }
        
        public string Telefon { get; set; }
        
        public string Mobil { get; set; }
        
        public string Epost { get; set; }
    }
    
    /// <summary>
    /// Avser is an array of ÄrendeNodstigdel here, but a single one on ÄrendeRad. Kontakt and
    /// Handläggare use ÄrendeDeltagare, which lacks the ÄrendeRadRollTypBeteckning member that
    /// ÄrendeRadDeltagare adds.
    /// </summary>
    public class Ärende
    {
        
        public long Id { get; set; }
        
        public string Nummer { get; set; }
        
        public string Typ { get; set; }
        
        public string TypReferensNamn { get; set; }
        
        public ÄrendeNodstigdel[] Avser { get; set; }
        
        public Adress Adress { get; set; }
        
        public ÄrendeAvtalVersion Avtal { get; set; }
        
        public ÄrendeStatus Status { get; set; }
        
        public ÄrendeDeltagare[] Kontakt { get; set; }
        
        public ÄrendeRad[] Rader { get; set; }
        
        public ÄrendeProcessteg Processteg { get; set; }
        
        public ÄrendeDeltagare[] Handläggare { get; set; }
        
        public ÄrendeHändelser Händelser { get; set; }
        
        public ÄrendeUnderhållsErbjudande UnderhållsErbjudande { get; set; }
    }
    
    public class ÄrendeFelbeskrivningTyp
    {
        
        public int FelbeskrivningId { get; set; }
        
        public string Beteckning { get; set; }
    }
    
    public class ÄrendeHistorik
    {
        
        public string Beteckning { get; set; }
        
        public System.DateTime Tidpunkt { get; set; }
        
        public string Användare { get; set; }
    }
    
    public class ÄrendeNyckelhanteringTyp
    {
        
        public int NyckelhanteringId { get; set; }
        
        public string Beteckning { get; set; }
    }
    
    /// <summary>
    /// Id is int, while HuvudentitetId is long and ÄrendeNodstigdel.Id is string, so these
    /// identifiers need conversion before they can be compared or stored in one another.
    /// </summary>
    public class ÄrendeRad
    {
        
        public int Id { get; set; }
        
        public string ÄrendeNummer { get; set; }
        
        public System.Nullable<System.DateTime> Inkommen { get; set; }
        
        public ÄrendeNodstigdel Avser { get; set; }
        
        public Adress Adress { get; set; }
        
        public ÄrendeStatus Status { get; set; }
        
        public ÄrendeProcessteg Processteg { get; set; }
        
        /// <summary>
        /// The main entity appears as text, as a numeric id and as two label strings, and nothing
        /// here keeps the four consistent.
        /// </summary>
        public string Huvudentitet { get; set; }
        
        public long HuvudentitetId { get; set; }
        
        public string HuvudentitetNodKlassBeteckning { get; set; }
        
        public string HuvudEntitetNodTypBeteckning { get; set; }
        
        public string Felbeskrivning { get; set; }
        
        public string Specifikation { get; set; }
        
        public ÄrendeNodstigdel[] Nodstig { get; set; }
        
        public ÄrendeDeltagare[] Handläggare { get; set; }
        
        public ÄrendeHistorik[] Historik { get; set; }
        
        public ÄrendeRadHändelser Händelser { get; set; }
        
        public ÄrendeRadÅtgärd Åtgärd { get; set; }
        
        public ÄrendeRadNodKlassPrisModell PrisModell { get; set; }
        
        public ÄrendeRadMedia[] Media { get; set; }
        
        public ÄrendeRadÄrendeTidpunkt[] Tidpunkter { get; set; }
        
        public ÄrendeRadBeskrivning Beskrivning { get; set; }
    }
    
    public class ÄrendeNodstigdel
    {
        
        public string Id { get; set; }
        
        public ÄrendeRadNodstigdelTyp Typ { get; set; }
        
        public string Nummer { get; set; }
        
        public string Visningstext { get; set; }
    }
    
    public class ÄrendeRadDeltagare
    {
        
        public string Visningsnamn { get; set; }
        
        public string ÄrendeRadRollTypBeteckning { get; set; }
        
        public string Telefon { get; set; }
        
        public string Mobil { get; set; }
        
        public string Epost { get; set; }
    }
    
    /// <summary>
    /// Holds raw content as a byte array tagged by MimeTyp. Arrays are reference types, so a caller
    /// that changes elements through the getter changes this instance's data.
    /// </summary>
    public class ÄrendeRadFil
    {
        
        public string MimeTyp { get; set; }
        
        public byte[] Data { get; set; }
    }
    
    public class ÄrendeRadHändelser
    {
        
        public System.Nullable<System.DateTime> ÄrendeRadAvslutat { get; set; }
        
        public System.Nullable<System.DateTime> ÄrendeRadInkommen { get; set; }
        
        public System.Nullable<System.DateTime> ÄrendeRadKlarSenast { get; set; }
        
        public System.Nullable<System.DateTime> ÄrendeRadPlaneradKlar { get; set; }
        
        /// <summary>
        /// Borttagen is a nullable DateTime here, while ÄrendeHändelser.Borttagen is a bool, so the
        /// same name holds a time on rows and only a flag on the case.
        /// </summary>
        public System.Nullable<System.DateTime> Borttagen { get; set; }
    }
    
    /// <summary>
    /// Referensnamn and Beteckning appear again on ÄrendeProcessteg. The three dates are
    /// independent nullable values with no order enforced.
    /// </summary>
    public class ÄrendeStatus
    {
        
        public string Referensnamn { get; set; }
        
        public string Beteckning { get; set; }
        
        public System.Nullable<System.DateTime> PlaneradStart { get; set; }
        
        public System.Nullable<System.DateTime> PlaneradKlar { get; set; }
        
        public System.Nullable<System.DateTime> Avslutad { get; set; }
    }
    
    public class SkapaLogin
    {
        
        public string GUID { get; set; }
        
        public Felmeddelande Fel { get; set; }
    }
    
    public class ÄrendeProcessteg
    {
        
        public string Referensnamn { get; set; }
        
        public string Beteckning { get; set; }
    }
    
    public class ÄrendeHändelser
    {
        
        public System.Nullable<System.DateTime> ÄrendeInkommen { get; set; }
        
        public System.Nullable<System.DateTime> ÄrendeKlarSenast { get; set; }
        
        public System.Nullable<System.DateTime> ÄrendeAvslutat { get; set; }
        
        /// <summary>
        /// A plain bool, so an unset value reads as false.
        /// </summary>
        public bool Borttagen { get; set; }

        public System.Nullable<System.DateTime> ÄrendePlaneradKlar { get; set; }

        public System.Nullable<System.DateTime> ÄrendePlaneradStart { get; set; }
    }
    
    public class Fastighet
    {
        
        public long Id { get; set; }
        
        public string Beteckning { get; set; }
        
        public string Nummer { get; set; }
    }
    
    /// <summary>
    /// Anvandarnamn is spelled without å, unlike Användarnamn on Husvärd and Husvärdsansvar, so
    /// mapping by name will not pair them. Förnya and GiltigTill are independent nullable times,
    /// and nothing here enforces an order between them.
    /// </summary>
    public class Inloggningssession
    {
        
        public string Sessionsnyckel { get; set; }
        
        public string Anvandarnamn { get; set; }
        
        public System.Nullable<System.DateTime> Förnya { get; set; }

        public System.Nullable<System.DateTime> GiltigTill { get; set; }
    }
    
    /// <summary>
    /// Used in Husvärdsansvar's array and as the single Hyresobjekt on SessionReskontra.
    /// ObjektStatusSystemnamn has a capital S on Status, unlike
    /// Byggnadsobjekt.ObjektstatusSystemnamn.
    /// </summary>
    public class Hyresobjekt
    {
        
        public long Id { get; set; }
        
        public string Typ { get; set; }
        
        public string Klass { get; set; }
        
        public string Nummer { get; set; }
        
        public string Beteckning { get; set; }
        
        public string ObjektStatusSystemnamn { get; set; }

        public Adress Adress { get; set; }
    }
    
    public class Omrade
    {
        
        public long Id { get; set; }
        
        public string Beteckning { get; set; }
        
        public string Nummer { get; set; }
        
        public string Områdestyp { get; set; }
        
        public long[] Föräldrar { get; set; }
        
        /// <summary>
        /// A single OmrådePosition despite the plural name, so an area carries one set of
        /// coordinates.
        /// </summary>
        public OmrådePosition Positioner { get; set; }
        
        public string Bild { get; set; }
    }
    
    /// <summary>
    /// Repeats LedigtObjekt's members with changed types and names. AntalRum is a string, Yta is
    /// decimal?, and KlassSystemName and KötypSystemName end in Name, so copying from LedigtObjekt
    /// needs conversions and explicit mapping, for example int 3 to "3".
    /// </summary>
    public class Uthyrningsprocess
    {
        
        public long Id { get; set; }
        
        public long MarknadAnnonsId { get; set; }
        
        public int AktivUthyrningProcessDelId { get; set; }
        
        public long NodId { get; set; }
        
        public Adress Adress { get; set; }
        
        public string AntalRum { get; set; }
        
        public string Klass { get; set; }
        
        public string KlassSystemName { get; set; }
        
        public string Våning { get; set; }
        
        public System.Nullable<decimal> Yta { get; set; }
        
        public string Kötyp { get; set; }
        
        public string KötypSystemName { get; set; }
        
        public string Område { get; set; }
        
        public System.Nullable<decimal> Månadshyra { get; set; }
        
        public System.Nullable<System.DateTime> TillgängligDatum { get; set; }
        
        public string Url { get; set; }
        
        public Position Position { get; set; }
        
        public string Nummer { get; set; }
        
        public string Säljtext { get; set; }
        
        public System.Nullable<System.DateTime> Publiceringsdatum { get; set; }

        public System.Nullable<System.DateTime> SistaAnmälningsdatum { get; set; }
    }
    
    /// <summary>
    /// Åtgärd, Avser and Media are plain strings here, where ÄrendeRad uses ÄrendeRadÅtgärd,
    /// ÄrendeNodstigdel and ÄrendeRadMedia[]. ProcesSteg is spelled with a capital S in the middle.
    /// </summary>
    public class ÄrendeRadPartnerPortal
    {
        
        public string ÄrendeNummer { get; set; }
        
        public string Nummer { get; set; }
        
        public string Ärendetyp { get; set; }
        
        public string Fakturareferens { get; set; }
        
        public string Felbeskrivning { get; set; }
        
        public string Åtgärd { get; set; }
        
        public string Avser { get; set; }
        
        public string HuvudentitetNummer { get; set; }
        
        public ÄrendeProcessteg ProcesSteg { get; set; }
        
        public Adress Adress { get; set; }
        
        public ÄrendeRadDeltagare[] Deltagare { get; set; }
        
        public Notering[] Noteringar { get; set; }
        
        public string[] Media { get; set; }
        
        public Händelse[] Händelser { get; set; }
        
        public string Specifikation { get; set; }
        
        public ÄrendeRadÄrendeTidpunkt[] Tidpunkter { get; set; }
        
        public ÄrendeRadBeskrivning Beskrivning { get; set; }
    }
}
