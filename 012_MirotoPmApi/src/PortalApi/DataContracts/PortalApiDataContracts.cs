/*
 * Defines the serializable request and result shapes of the portal API: flat records for
 * addresses, messages, files, prices and buildings, result objects that pair a Success flag with
 * message text, and PortalSessionInfo, which nests many of the others into one session message.
 * Every class except KundAviseringInfo carries [DataContract], so DataContractSerializer writes it
 * by class and property names, with no Order set anywhere, so members go out in alphabetical order
 * rather than declaration order. Most members set EmitDefaultValue = false, so null, zero, false
 * and default DateTime values are left out of the message, and readers must treat a missing
 * element as that default.
 */
namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Miroto.Pm.Api.Ärende.DataContracts;

    /// <summary>
    /// All eight members are strings under EmitDefaultValue = false, so a null part such as CareOf
    /// is left out of the message entirely; an empty string is not the default value and is still
    /// written as an empty element.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class AvtalAdressInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string CareOf { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Attention { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Gatuadress1 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Gatuadress2 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Postnummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Postort { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string AdressTypSystemnamn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Land { get; set; }
    }
 
    /// <summary>
    /// Non-nullable and nullable members behave differently under EmitDefaultValue = false: a
    /// NotifieringId of 0 or a NotifieringSkapadUtc left at default(DateTime) vanishes from the
    /// message, while a nullable such as AktörMeddelandeId is dropped only when null, so an
    /// explicit 0 is still written.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class AktörMeddelandeInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public long NotifieringId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime NotifieringSkapadUtc { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int NotifieringTypId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string NotifieringTypBeteckning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string NotifieringTypMeddelandeText { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string MeddelandeÄmne { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string NotifieringExekveringTypBeteckning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? NotifieringExekveringKlarUtc { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string NotifieradViaKanalTyper { get; set; }

        /// <summary>
        /// A null list is omitted, but an empty list is not a default value and is written as an
        /// empty element, so a reader can tell "no list" from "no channels"; the Bilagor array
        /// below follows the same rule.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<NotifieringKanalInfo> Kanaler{ get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string MeddelandeTypBeteckning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long? AktörMeddelandeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string AktörMeddelandeRubrik { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string AktörMeddelandeBrödtext { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? AktörMeddelandeSkapad { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? AktörMeddelandeLäst { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public MeddelandeBilagaInfo[] Bilagor { get; set; }
    }
    
    /// <summary>
    /// DataContractSerializer writes a byte array as one base64-encoded element; a null Data is
    /// omitted, while a zero-length array is still written.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class FildataInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string MimeTyp { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public byte[] Data { get; set; }
    }

    /// <summary>
    /// Uses a different XML namespace from the other contracts in this file, so its members are
    /// qualified by that namespace and a sender must use it for them to bind. Plain [DataMember]
    /// means a null HämtaAviseringarAntalMån is written as a nil element rather than left out.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaSessionArg
    {
        [DataMember]
        public int? HämtaAviseringarAntalMån { get; set; }

        /// <summary>
        /// A bool with plain [DataMember] is always written, so false travels explicitly instead of
        /// being dropped as it is in the result classes with EmitDefaultValue = false.
        /// </summary>
        [DataMember]
        public bool HämtaUnderhållsFondInfo { get; set; }
    }

    /// <summary>
    /// Because Success uses EmitDefaultValue = false, a result with Success false has no Success
    /// element at all; a reader must take its absence as false and look to Meddelande for detail.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class MarkeraMeddelandeLästInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public bool Success { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Meddelande { get; set; }
    }

    /// <summary>
    /// Every member uses plain [DataMember], so unlike most contracts here nothing is dropped:
    /// EntitetFilTypId and EntitetFilId are written even when 0, and null strings and nullables are
    /// written as nil elements.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class PortalBoendeInfo
    {
        [DataMember]
        public KundobjektInfo ObjektInfo { get; set; }

        [DataMember]
        public long? AvtalVersionId { get; set; }

        [DataMember]
        public short EntitetFilTypId { get; set; }

        [DataMember]
        public int? EntitetFilTypOrdning { get; set; }

        [DataMember]
        public string EntitetFiltypBeteckning { get; set; }

        [DataMember]
        public long EntitetFilId { get; set; }

        [DataMember]
        public short? Ordning { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Filändelse { get; set; }

        [DataMember]
        public string Meddelande { get; set; }

        [DataMember]
        public string Adress { get; set; }

        [DataMember]
        public long? FilesId { get; set; }
    }

    /// <summary>
    /// Id 0 and Success false are both omitted, so such a result reaches the wire with at most
    /// Meddelande; a .NET reader still gets 0 and false back, because omitted members keep their
    /// zero-initialized defaults.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class SparaTillfälligAdressInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public long Id { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool Success { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Meddelande { get; set; }
    }
    
    /// <summary>
    /// Guid is a string, not System.Guid, so no format is checked or parsed during serialization; a
    /// null value is simply omitted.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class IdentifikationKonto
    {
        [DataMember(EmitDefaultValue = false)]
        public string Förnamn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Efternamn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Epostadress { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Personnummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Guid { get; set; }
    }
    
    /// <summary>
    /// Carries two text members beside Success, Meddelande and FelMeddelande, each omitted when
    /// null, so a reader cannot assume either one is present.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class RegistreraApplikationInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public bool Success { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Meddelande { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string FelMeddelande { get; set; }
    }
    
    /// <summary>
    /// Width and Height are ints under EmitDefaultValue = false, so a size of 0 is not written; a
    /// reader that finds no Width gets 0, the same as an explicit zero.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class PortalFilesInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string Beskrivning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long FilesId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Type { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int Width { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int Height { get; set; }
    }

    /// <summary>
    /// Written in full on every send: a false Validerad and a null KontaktuppgiftTyp are still
    /// emitted, the latter as a nil element.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class Kontaktuppgift 
    {
        [DataMember]
        public string Värde { get; set; }

        [DataMember]
        public bool Validerad { get; set; }

        /// <summary>
        /// Typed as KontakuppgiftTyp, not KontaktuppgiftsTypInfo; the two classes hold the same two
        /// strings but are separate contracts with different element names and omission rules, so
        /// one cannot stand in for the other on the wire.
        /// </summary>
        [DataMember]
        public KontakuppgiftTyp KontaktuppgiftTyp { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class KontaktuppgiftsTypInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string Systemnamn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Standardbeteckning { get; set; }
    }
    
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class KontakuppgiftTyp
    {
        [DataMember]
        public string Systemnamn { get; set; }

        [DataMember]
        public string Standardbeteckning { get; set; }
    }

    /// <summary>
    /// All four strings use plain [DataMember], so a null Personnummer or Kundnummer arrives as a
    /// nil element rather than being absent.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class PortalKundInfo
    {
        [DataMember]
        public string Förnamn { get; set; }

        [DataMember]
        public string Efternamn { get; set; }

        [DataMember]
        public string Personnummer { get; set; }

        [DataMember]
        public string Kundnummer { get; set; }
    }
     
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class SättKundSpråkInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public bool Success { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Meddelande { get; set; }
    }
    
    /// <summary>
    /// Has exactly the members of SättKundSpråkInfo and ÄndraKontaktuppgifterInfo but is its own
    /// contract; its class name is the element name, so renaming it changes what clients must bind
    /// to.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class VerifieraKontaktuppgifterInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public bool Success { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Meddelande { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class ÄndraKontaktuppgifterInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public bool Success { get; set; }
        
        [DataMember(EmitDefaultValue = false)]
        public string Meddelande { get; set; }
    }
    
    /// <summary>
    /// PrisDelFom and PrisDelTom are nullable, so a null bound is omitted while any set date,
    /// including DateTime.MinValue, is written; Pris nests the individual PrisInfo rows.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class PrisDelInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string Beteckning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? PrisDelFom { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? PrisDelTom { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string PrisDelTypAnvändningSystemName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public PrisInfo[] Pris { get; set; }
    }

    /// <summary>
    /// Belopp is a non-nullable decimal under EmitDefaultValue = false, so a price of 0m is left
    /// out: a row with Belopp 0 and Fom set serializes with only Fom, and a reader gets Belopp back
    /// as 0.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class PrisInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public decimal Belopp { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? Fom { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class AdressInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public long Id { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Gatunamn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Gatuadress { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Postnummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Postort { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Land { get; set; }
    }

    /// <summary>
    /// Serializing one building writes its whole nested graph of AdressInfo, ByggnadsobjektInfo,
    /// ByggnadOmrådeInfo, EgenskapInfo and PositionInfo; each null nested member or array is
    /// omitted, and an empty array is written as an empty element.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class ByggnadsInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public long Id { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public AdressInfo Adress { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? Byggnadsår { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? Ombyggnadsår { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ByggnadsobjektInfo[] Byggnadsobjekt { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ByggnadOmrådeInfo[] Område { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string[] Husvärd { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public PositionInfo Position { get; set; }

        /// <summary>
        /// Nullable, so only null is omitted and a count of 0 is still written, which lets a reader
        /// tell an unset count from zero.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? AntalVåningar { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public EgenskapInfo[] Egenskaper { get; set; }

        /// <summary>
        /// A non-nullable bool under EmitDefaultValue = false: false is never written, so a missing
        /// Hiss element has to be read as false.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool Hiss { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Bild { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string NodKlassBeteckning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string NodKlassSystemnamn { get; set; }
    }

    /// <summary>
    /// Storlek is a string, so size text passes through unparsed; Senasteinflytt is nullable and
    /// dropped only when null.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class ByggnadsobjektInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public long Id { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Nummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Klass { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Grupp { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Storlek { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ObjektStatusSystemName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? Senasteinflytt { get; set; }
    }

    /// <summary>
    /// TypId is a non-nullable int, so a TypId of 0 is omitted and looks on the wire exactly like
    /// one that was never set, while Typ and SystemName travel as separate strings.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class ByggnadOmrådeInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public long Id { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Beteckning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int TypId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Typ { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string SystemName { get; set; }
    }

    /// <summary>
    /// Carries its address as flat string members rather than nesting AdressInfo, so the street
    /// fields appear directly on each object and a null one is omitted.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class Hyresobjekt
    {
        [DataMember(EmitDefaultValue = false)]
        public long Id { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Typ { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Klass { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Nummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Beteckning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Gatunamn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Gatuadress { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Postnummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Postort { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Land { get; set; }
    }
    
    /// <summary>
    /// Has no [DataContract] or [DataMember] attributes; if given to DataContractSerializer it is
    /// handled as a plain type, where every public read/write property is written, nothing is
    /// dropped for default values, and its namespace comes from the CLR namespace instead of the
    /// shared one above.
    /// </summary>
    public class KundAviseringInfo
    {
        public string Avinummer { get; set; }

        public SessionAviseringTypInfo Typ { get; set; }

        public string Betalningsreferens { get; set; }

        public string MottagareNummer { get; set; }

        public string BetalningsförmedlareSystemnamn { get; set; }

        public string BetalningsförmedlareBeteckning { get; set; }

        public DateTime? Förfallodag { get; set; }

        public decimal Nettobelopp { get; set; }

        public decimal Momsbelopp { get; set; }

        public decimal Bruttobelopp { get; set; }
 
        public decimal InbetaltBelopp { get; set; }
 
        public decimal Restbelopp { get; set; }
 
        public decimal BetalningFördeladBelopp { get; set; }
 
        public decimal AttBetala { get; set; }
 
        public SessionAviseringDistrubutionInfo[] DistribueradTill { get; set; }
 
        public SessionReskontraInfo[] Reskontror { get; set; }

        public SessionBetalningInfo[] Betalningar { get; set; }
    }

    /// <summary>
    /// Hyressaldo and Fakturasaldo are decimals under EmitDefaultValue = false, so a balance of
    /// exactly 0 is omitted, and a reader must treat a missing balance as 0.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class KundEkonomi
    {
        [DataMember(EmitDefaultValue = false)]
        public decimal Hyressaldo { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public decimal Fakturasaldo { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Miroto.Pm.Api.Ekonomi.DataContracts.Avisering Aviseringar { get; set; }
    }

    /// <summary>
    /// Wraps only Ekonomi, so when Ekonomi is null the serialized KundInfo is an empty element.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class KundInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public KundEkonomi Ekonomi { get; set; }
    }

    /// <summary>
    /// Nests ÄrendeInfo, NodDetaljeradInfo, Kontaktuppgift, AktörMeddelandeInfo, PortalBoendeInfo
    /// and other contracts into one message. Only Testdata sets EmitDefaultValue = false; every
    /// other member is always written, so a null array shows up as a nil element and an empty one
    /// as an empty element.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class PortalSessionInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string Testdata { get; set; }

        /// <summary>
        /// Always written, even at default(DateTime). DataContractSerializer writes the value's
        /// DateTimeKind into the XML and does not convert to UTC, so a Local or Unspecified value
        /// goes out as it is.
        /// </summary>
        [DataMember]
        public DateTime HämtadUtc { get; set; }

        [DataMember]
        public ÄrendeInfo[] Ärenden { get; set; }

        [DataMember]
        public Miroto.Pm.Api.NodStruktur.DataContracts.NodDetaljeradInfo[] HämtaKundobjektLista { get; set; }

        [DataMember]
        public Miroto.Pm.Api.NodStruktur.DataContracts.NodKlassAnvändningTypInfo[] NodKlassAnvändningTyp { get; set; }

        [DataMember]
        public ReskontraKundSaldoInfo ReskontraKundSaldo { get; set; }
      
        [DataMember]
        public SessionAktörInfo AktörInfo { get; set; }

        [DataMember]
        public SessionAktörNotifieringStyrningInfo[] AktörNotifieringStyrningInfo { get; set; }

        [DataMember]
        public PortalKundInfo KundInfo { get; set; }

        [DataMember]
        public Kontaktuppgift[] KontaktUppgifter { get; set; }

        [DataMember]
        public Miroto.Pm.Api.Aktör.DataContracts.AktörTillfälligAdressInfo[] TillfälligaAdresser { get; set; }

        [DataMember]
        public AktörMeddelandeInfo[] Meddelanden { get; set; }

        [DataMember]
        public PortalBoendeInfo[] BoendeInformation { get; set; }
 
        [DataMember]
        public SessionMarknadAktörInfo MarknadAktör { get; set; }
    }

    /// <summary>
    /// The flag is named Succes and the wire element takes that exact name, so renaming the
    /// property changes the contract; as with the other flags, false is omitted.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class KopplaKundInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string Meddelande { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool Succes { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Förnamn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Namn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string LoginGuid { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Email { get; set; }
    }

    /// <summary>
    /// Three strings, each omitted when null; Värde is a string, so any value reaches the client as
    /// text to be parsed there.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class EgenskapInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string Beteckning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ReferensNamn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Värde { get; set; }
    }
}
