/*
 * Declares the shapes exchanged through data contract serialization. They are property bags with
 * no behaviour, so the rules that matter are wire-format rules rather than logic. Classes carrying
 * DataContract share one XML namespace and mark their public properties as DataMember, so
 * DataContractSerializer writes those properties under their C# names, in alphabetical order,
 * since no Order is set. Four classes have no attribute and would be serialized as plain types.
 * Several classes nest others: SparaAktörAdressArg holds an AdressArg and an AktörAdressArg,
 * AktörInfoBolag holds NodAktörBetalningInfo entries, and AktörTillhörListaInfo wraps
 * AktörTillhörInfo entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Aktör.DataContracts {
    /// <summary>
    /// Id and RollTypId are non-nullable, so a missing element deserializes as 0, while the three
    /// DateTime? members stay null when absent. Only the dates let a reader tell "not sent" from a
    /// real value.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörRollInfo {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public int RollTypId { get; set; }
        [DataMember]
        public string RollTyp { get; set; }
        [DataMember]
        public DateTime? SenastAktiv { get; set; }
        [DataMember]
        public DateTime? Tom { get; set; }
        [DataMember]
        public DateTime? Gallras { get; set; }
    }

    /// <summary>
    /// SjälvständigLoginHantering defaults to false when its element is missing, so omitting it has
    /// the same effect as sending false; the string members arrive as null instead.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörSystemÅtkomstKonfigInfo {
        [DataMember]
        public string Referensnamn { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string AdressSuffixKonto { get; set; }
        [DataMember]
        public string AdressSuffixLosenord { get; set; }
        [DataMember]
        public string AdressSuffixValidering { get; set; }
        [DataMember]
        public bool SjälvständigLoginHantering { get; set; }
    }

    /// <summary>
    /// Has no DataContract attribute, so DataContractSerializer treats it as a plain type. Every
    /// public read/write property takes part, names and order follow the property names, and the
    /// namespace comes from the CLR namespace rather than the shared one used by the attributed
    /// classes here.
    /// </summary>
    public class EgenAktörInfoIdentitet {
        public long? AktörId { get; set; }
        public string Guid { get; set; }

        /// <summary>
        /// Name, Efternamn and the official-number members are wrapped in EntitetAttribut&lt;T&gt;,
        /// while AktörId and Guid are bare values; Födelsedatum uses DateTime? as the type
        /// argument, so the wrapped value type itself admits null.
        /// </summary>
        public EntitetAttribut<string> Namn { get; set; }
        public EntitetAttribut<string> Efternamn { get; set; }

        public EntitetAttribut<string> OfficielltNummer { get; set; }
        public EntitetAttribut<DateTime?> Födelsedatum { get; set; }
        public EntitetAttribut<string> OfficielltNummerUtfärdare { get; set; }
        public bool TillåtRegistreringUtanOfficielltNummer { get; set; }
    }

    /// <summary>
    /// Metoder is never initialized, so a new instance, or one read without that element, has a
    /// null list rather than an empty one; code that iterates it needs a null check first.
    /// </summary>
    public class EgenKommunikation {
        public List<EgenAktörKommunikationMetod> Metoder { get; set; }
    }

    /// <summary>
    /// Unlike AktörKommunikationInfo, which uses an int id and a nested KommunikationTypInfo, this
    /// shape carries Id and Typ as plain strings, so no numeric or typed lookup is implied by the
    /// type.
    /// </summary>
    public class EgenAktörKommunikationMetod {
        public string Id { get; set; }
        public string Typ { get; set; }
        public string Värde { get; set; }
    }

    /// <summary>
    /// All three flags are bools defaulting to false, so a request sent with no elements reads as
    /// every flag off; there is no way to distinguish "not sent" from false.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class HämtaEgenAktörStatusArg {
        [DataMember]
        public bool EjInloggad { get; set; }
        [DataMember]
        public bool Avtal { get; set; }
        [DataMember]
        public bool Intressent { get; set; }
    }

    /// <summary>
    /// EjInloggad defaults to false when omitted; AktörExternTypApiNamn is null if not sent.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class HämtaEgenAktörArg {
        [DataMember]
        public string AktörExternTypApiNamn { get; set; }
        [DataMember]
        public bool EjInloggad { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class KommunikationTypInfo {
        [DataMember]
        public int KommunikationTypId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string Referensnamn { get; set; }
        [DataMember]
        public string Hjälptext { get; set; }
    }

    /// <summary>
    /// Fom is a non-nullable DateTime, so it is always written: if never set it goes out as
    /// DateTime.MinValue. Tom is nullable and can be absent. Typ nests a full KommunikationTypInfo,
    /// so each entry repeats its type's texts rather than only an id.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörKommunikationInfo {
        [DataMember]
        public int AktörKommunikationId { get; set; }
        [DataMember]
        public long AktörId { get; set; }

        [DataMember]
        public DateTime Fom { get; set; }

        [DataMember]
        public DateTime? Tom { get; set; }

        [DataMember]
        public string Värde { get; set; }

        [DataMember]
        public KommunikationTypInfo Typ { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörSigneringInfo {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public bool DigitalSignering { get; set; }
    }

    /// <summary>
    /// BetalningInfo is an array, and the serializer writes a null array differently from an empty
    /// one, so a receiver can see both cases; NodId and PrimärLogotypeFilesId stay null when not
    /// sent.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörInfoBolag {
        [DataMember]
        public long? NodId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string Organisationsnummer { get; set; }
        [DataMember]
        public bool ÄrExternLevernatör { get; set; }
        [DataMember]
        public NodAktörBetalningInfo[] BetalningInfo { get; set; }
        [DataMember]
        public AktörEnkelKommunikationListaInfo EnkelKommunikation { get; set; }
        [DataMember]
        public long? PrimärLogotypeFilesId { get; set; }
    }

    /// <summary>
    /// AktörId and LoginId are non-nullable, so both read as 0 when their elements are missing;
    /// FullständigtAktörNamn is its own stored string, not built from the two name parts.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörLoginInfo {
        [DataMember]
        public long AktörId { get; set; }
        [DataMember]
        public int LoginId { get; set; }
        [DataMember]
        public string AktörNamn { get; set; }
        [DataMember]
        public string AktörEfternamn { get; set; }
        [DataMember]
        public string FullständigtAktörNamn { get; set; }
    }

    /// <summary>
    /// Id is short?, the only short-typed key in these contracts, and is null when not sent;
    /// Organisation defaults to false.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörNummerTypInfo {
        [DataMember]
        public short? Id { get; set; }
        [DataMember]
        public string Referensnamn { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public bool Organisation { get; set; }
    }

    /// <summary>
    /// Most members are flat strings. FastAPIId is a non-nullable long that reads as 0 when unset,
    /// while both audit dates are nullable. ÄrOrganisation defaults to false. AktörAdressLista
    /// nests AktörAdressFastAPIInfo items as an array that may be null.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörFastAPIInfo {
        [DataMember]
        public string KundNr { get; set; }
        [DataMember]
        public string KundKategoriFastAPIId { get; set; }
        [DataMember]
        public string KundKategori { get; set; }
        [DataMember]
        public string FNamn { get; set; }
        [DataMember]
        public string ENamn { get; set; }
        [DataMember]
        public string Namn { get; set; }
        [DataMember]
        public string PersonNr { get; set; }
        [DataMember]
        public string PersNrLandkod { get; set; }
        [DataMember]
        public bool ÄrOrganisation { get; set; }
        [DataMember]
        public string TelNrHem { get; set; }
        [DataMember]
        public string TelNrArbete { get; set; }
        [DataMember]
        public string MobilNr { get; set; }
        [DataMember]
        public string EmailHem { get; set; }
        [DataMember]
        public string EmailArbete { get; set; }
        [DataMember]
        public DateTime? SkapadDatum { get; set; }
        [DataMember]
        public string SkapadAv { get; set; }
        [DataMember]
        public DateTime? AndradDatum { get; set; }
        [DataMember]
        public string AndradAv { get; set; }
        [DataMember]
        public long FastAPIId { get; set; }
        [DataMember]
        public string ETag { get; set; }

        [DataMember]
        public AktörAdressFastAPIInfo[] AktörAdressLista { get; set; }
        
        [DataMember]
        public string Guid { get; set; }
        
    }

    /// <summary>
    /// Every member except AdressId is nullable or a reference, so AdressId is the only one that
    /// always has a value (0 when unset). Land, LandId and LandSystemName are independent members,
    /// and nothing here keeps them consistent with each other.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörTillfälligAdressInfo {
        [DataMember]
        public long AdressId { get; set; }
        [DataMember]
        public DateTime? Fom { get; set; }
        [DataMember]
        public DateTime? Tom { get; set; }
        [DataMember]
        public string Gatuadress2 { get; set; }
        [DataMember]
        public string Gatuadress1 { get; set; }
        [DataMember]
        public string Attention { get; set; }
        [DataMember]
        public string Namn { get; set; }
        [DataMember]
        public string CareOf { get; set; }
        [DataMember]
        public string Postnummer { get; set; }
        [DataMember]
        public string Postort { get; set; }
        [DataMember]
        public string Land { get; set; }
        [DataMember]
        public int? LandId { get; set; }
        [DataMember]
        public string LandSystemName { get; set; }
    }

    /// <summary>
    /// Each role flag is bool?, giving three states: null when not sent, true, or false. The two
    /// parent node ids are long? and are null unless filled in.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörTillhörInfo {
        [DataMember]
        public long AktörId { get; set; }
        [DataMember]
        public bool? ÄrLeverantör { get; set; }
        [DataMember]
        public bool? ÄrLeverantörsperson { get; set; }
        [DataMember]
        public bool? ÄrKontaktperson { get; set; }
        [DataMember]
        public bool? ÄrBorgensman { get; set; }
        [DataMember]
        public bool? ÄrKund { get; set; }
        [DataMember]
        public bool? ÄrAnvändare { get; set; }
        [DataMember]
        public long? AnvändareFörälderNodId { get; set; }
        [DataMember]
        public long? LeverantörspersonFörälderNodId { get; set; }
    }

    /// <summary>
    /// AvtalVersionFom, AvtalVersionCompiledTom and AvtalFom are non-nullable, so they are written
    /// even when unset, as DateTime.MinValue. AvtalVersionTom and AvtalVersionSkapad can be null.
    /// Hyra and SummaTA are decimal?, so a null amount is distinct from 0.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AvtalVersionKundInfo {
        // Objekt som avtalet gäller för
        [DataMember]
        public string ObjektNummer { get; set; }
        [DataMember]
        public int? ObjektNodKlassId { get; set; }
        [DataMember]
        public string ObjektNodKlassBeteckning { get; set; }

        // Information om avtalet
        [DataMember]
        public long AvtalVersionId { get; set; }
        [DataMember]
        public string AvtalVersionNummer { get; set; }
        [DataMember]
        public DateTime AvtalVersionFom { get; set; }
        [DataMember]
        public DateTime? AvtalVersionTom { get; set; }
        [DataMember]
        public DateTime AvtalVersionCompiledTom { get; set; }
        [DataMember]
        public DateTime? AvtalVersionSkapad { get; set; }
        [DataMember]
        public string AvtalNummer { get; set; }
        [DataMember]
        public DateTime AvtalFom { get; set; }
        [DataMember]
        public int AvtalTypId { get; set; }
        [DataMember]
        public bool HuvudKund { get; set; }
        [DataMember]
        public bool? BevaraPlatsIKö { get; set; }
        [DataMember]
        public decimal? Hyra { get; set; }
        [DataMember]
        public decimal? SummaTA { get; set; }
        [DataMember]
        public string AvtalversionOrsakTypBeteckning { get; set; }
    }

    /// <summary>
    /// Id and AktörGenusTypId are non-nullable and read as 0 when missing; the two text members are
    /// null if not sent.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörGenusInfo {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public int AktörGenusTypId { get; set; }
        [DataMember]
        public string AktörGenusTyp { get; set; }
        [DataMember]
        public string AktörGenusTypReferensnamn { get; set; }
    }

    /// <summary>
    /// AktörId, AdresstypId and AdressanvändningtypId are non-nullable, so omitting them yields 0
    /// rather than null. Borttagen, Fom and Tom are plain nullable dates. The remaining eight
    /// members use the ChangeNullableLong or ChangeNullableInt types instead of bare nullables.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörAdressArg {
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public long AktörId { get; set; }
        [DataMember]
        public int AdresstypId { get; set; }
        [DataMember]
        public int AdressanvändningtypId { get; set; }
        [DataMember]
        public DateTime? Fom { get; set; }
        [DataMember]
        public DateTime? Tom { get; set; }
        [DataMember]
        public ChangeNullableLong BorttagenFöljerAvtalVersionId { get; set; }
        [DataMember]
        public ChangeNullableInt BorttagenFöljerAvtalUppsägningId { get; set; }
        [DataMember]
        public ChangeNullableLong FomFöljerAvtalVersionIdTom { get; set; }
        [DataMember]
        public ChangeNullableLong FomFöljerAvtalVersionIdFom { get; set; }
        [DataMember]
        public ChangeNullableInt FomFöljerAvtalUppsägningId { get; set; }
        [DataMember]
        public ChangeNullableLong TomFöljerAvtalVersionIdFom { get; set; }
        [DataMember]
        public ChangeNullableLong TomFöljerAvtalVersionIdTom { get; set; }
        [DataMember]
        public ChangeNullableInt TomFöljerAvtalUppsägningId { get; set; }
    }

    /// <summary>
    /// Holds only strings, so any omitted part arrives as null. The country is given by
    /// LandreferensNamn rather than by a numeric id.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AdressArg {
        [DataMember]
        public string Namn { get; set; }
        [DataMember]
        public string Attention { get; set; }
        [DataMember]
        public string CareOf { get; set; }
        [DataMember]
        public string Gatuadress1 { get; set; }
        [DataMember]
        public string Gatuadress2 { get; set; }
        [DataMember]
        public string Postnummer { get; set; }
        [DataMember]
        public string Postort { get; set; }
        [DataMember]
        public string LandreferensNamn { get; set; }
    }

    /// <summary>
    /// Like EgenAktörInfoIdentitet, this class has no DataContract attribute, so all public
    /// read/write properties would be serialized under a namespace derived from the CLR namespace.
    /// FullständigAdress is a stored property, not computed from the other parts, so nothing here
    /// keeps it in sync with them.
    /// </summary>
    public class AktörEnkelAdressInfo {
        // Surrogatnyckel för adressen
        public long AdressId { get; set; }

        // Gäller från och med
        public DateTime? Fom { get; set; }

        // Gäller till och med
        public DateTime? Tom { get; set; }

        // Adressuppgifter
        public string Gatuadress1 { get; set; }
        public string Gatuadress2 { get; set; }
        public string Attention { get; set; }
        public string Namn { get; set; }
        public string CareOf { get; set; }
        public string Postnummer { get; set; }
        public string Postort { get; set; }
        public string Land { get; set; }
        public string LandReferensnamn { get; set; }

        // Adresstyp
        public string AdressTypReferensnamn { get; set; }
        public string AdressTypBeteckning { get; set; }

        // Sammanställd adress
        public string FullständigAdress { get; set; }

        // Adressanvändning typ
        public string AdressAnvändningTypReferensnamn { get; set; }
    }

    /// <summary>
    /// Implements IExtensibleDataObject, so DataContractSerializer stores any elements it does not
    /// recognize in ExtensionData and writes them back when this object is serialized again. Extra
    /// fields from a newer sender therefore survive a round trip. Id and
    /// AvslutaÖverlappandeMedAvtalUppsägningId are nullable and stay null when not sent.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class SparaAktörAdressArg : IExtensibleDataObject {
        [DataMember]
        public long? Id { get; set; }
        [DataMember]
        public AdressArg Adress { get; set; }
        [DataMember]
        public AktörAdressArg AktörAdress { get; set; }
        [DataMember]
        public int? AvslutaÖverlappandeMedAvtalUppsägningId { get; set; }

        /// <summary>
        /// Explicit interface implementation: the extension data is reachable only through a cast
        /// to IExtensibleDataObject, and it is not itself a DataMember.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// LeverantörId and LeverantörspersonId are non-nullable and read as 0 when missing, while
    /// PartnerportalAdmin is bool? and can be null.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class LeverantörInfo {
        [DataMember]
        public string LeverantörNamn { get; set; }
        [DataMember]
        public long LeverantörId { get; set; }
        [DataMember]
        public long LeverantörspersonId { get; set; }
        [DataMember]
        public string LeverantörspersonNamn { get; set; }
        [DataMember]
        public bool? PartnerportalAdmin { get; set; }
    }

    /// <summary>
    /// All three members are strings with no id, so entries are identified only by their text
    /// values.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodAktörBetalningInfo {
        [DataMember]
        public string BetalningFörmedlareSystemNamn { get; set; }
        [DataMember]
        public string BetalningFörmedlareBeteckning { get; set; }
        [DataMember]
        public string Nummer { get; set; }
    }

    /// <summary>
    /// TillAktörId is a non-nullable long, so a request that omits it deserializes with 0 rather
    /// than failing, because DataMember is not marked IsRequired.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")] 
    public class SkickaMeddelandeTillAktörArg {
        [DataMember] 
        public long TillAktörId { get; set; }
        [DataMember]
        public string TemplateTypeSystemName { get; set; }
        [DataMember]
        public string MeddelandeÄmne { get; set; }
        [DataMember]
        public string MeddelandeText { get; set; }
        [DataMember]
        public string ApplicationCustomPublicData { get; set; }
    }

    /// <summary>
    /// Wraps the array in an object instead of exposing it directly; Alla is null when the element
    /// is not sent.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class AktörTillhörListaInfo {
        [DataMember]
        public AktörTillhörInfo[] Alla { get; set; }
    }

    /// <summary>
    /// LoginId is int? and stays null when not sent; the string member is null likewise.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class LoginAccountInfo {
        [DataMember] 
        public int? LoginId { get; set; }
        [DataMember] 
        public string TemporärtLösenord { get; set; }
    }

    /// <summary>
    /// Kontor is a string array, so one entry can list several values; Fom is nullable, and Foto is
    /// carried as a plain string.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class HusvärdKontorInfo {
        [DataMember]
        public string Användarnamn { get; set; }
        [DataMember]
        public string Förnamn { get; set; }
        [DataMember]
        public string Efternamn { get; set; }
        [DataMember]
        public string Telefon { get; set; }
        [DataMember]
        public string Epostadress { get; set; }
        [DataMember]
        public DateTime? Fom { get; set; }
        [DataMember]
        public string Foto { get; set; }

        [DataMember]
        public string[] Kontor { get; set; }
    }

    /// <summary>
    /// Datum is nullable and is null when the request omits it.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class HämtaHusvärdKontorArg {
        [DataMember]
        public DateTime? Datum { get; set; }
    }

    /// <summary>
    /// Each member is a ChangeString rather than a string. Element names are taken from the
    /// property names exactly as spelled, including casing, so renaming any of them changes the
    /// wire contract.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class SparaAplikationRegistreringArg {
        [DataMember]
        public ChangeString EnhetTyp { get; set; }
        [DataMember]
        public ChangeString AppTYp { get; set; }
        [DataMember]
        public ChangeString Nyckel { get; set; }
    }
}
