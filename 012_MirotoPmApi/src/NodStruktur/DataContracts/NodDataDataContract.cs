/*
 * Defines the data contracts for asking for detailed node data and for returning it.
 * HämtaNodDetaljeradArg is a request made mostly of bool switches and nullable filters. Its two
 * subclasses add search text, row bounds and child-listing options to it. NodDataInfo is the reply
 * side, with one property per kind of data, and its null sections are left out of the payload. The
 * other types are small pieces nested inside those sections, and NodEnkelAdressInfo adds a
 * readable ToString for an address.
 */
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Avtal.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Each bool here defaults to false, so a caller that does not set a switch sends false for it.
    /// The nullable members send null instead of a zero or a date when they are not given.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodDetaljeradArg
    {
        [DataMember]
        public bool HämtaDataFastighet { get; set; }

        [DataMember]
        public bool HämtaDataYtor { get; set; }

        [DataMember]
        public bool HämtaDataÅtgärder { get; set; }

        [DataMember]
        public bool HämtaDataNodklassTidstyrd { get; set; }

        [DataMember]
        public bool HämtaDataNodklassBorttagen { get; set; }

        // kan ej vara intern pga behovet av att vi från klient vill kunna begära ärenden som inte är aktiva
        [DataMember]
        public bool HämtaDataÄrende { get; set; }

        [DataMember]
        public bool HämtaByggdelsKomponent { get; set; }

        [DataMember]
        public bool HämtaDataAvtal { get; set; }

        [DataMember]
        public bool HämtaDataAvtalVersion { get; set; }

        /// <summary>
        /// Unlike its bool neighbours, this member and HämtaDataObjektAvtalVersion are nested
        /// argument objects. Leaving one null sends no options for that part.
        /// </summary>
        [DataMember]
        public HämtaSigneringArg HämtaDataAvtalVersionSignering { get; set; }

        [DataMember]
        public bool HämtaDataObjektStatus { get; set; }

        [DataMember]
        public bool HämtaDataObjektStorlek { get; set; }

        [DataMember]
        public bool HämtaDataObjektIngår { get; set; }

        [DataMember]
        public HämtaDataObjektAvtalVersionLista HämtaDataObjektAvtalVersion { get; set; }

        [DataMember]
        public bool FörUthyrning { get; set; }

        /// <summary>
        /// long? lets the caller leave the actor id out instead of sending 0.
        /// HämtaDataMätdataFilterAktörId works the same way.
        /// </summary>
        [DataMember]
        public long? HämtaDataAvtalFilterAktörId { get; set; }

        [DataMember]
        public bool HämtaDataMätdata { get; set; }

        [DataMember]
        public long? HämtaDataMätdataFilterAktörId { get; set; }

        [DataMember]
        public DateTime? HämtaAvtalTom { get; set; }

        [DataMember]
        public bool HämtaDataObjektPrisdelar { get; set; }

        [DataMember]
        public bool HämtaDataObjekt { get; set; }

        [DataMember]
        public string ObjektIngårAnvändningTypSystemNamn { get; set; }

        [DataMember]
        public bool HämtaDataAvtalVersionPrisdelar { get; set; }

        [DataMember]
        public bool HämtaDataAdress { get; set; }

        [DataMember]
        public bool HämtaDataPosition { get; set; }

        [DataMember]
        public bool HämtaDataArea { get; set; }

        [DataMember]
        public bool HämtaDataHusvärd { get; set; }

        [DataMember]
        public bool HämtaDataUthyrning { get; set; }

        [DataMember]
        public bool HämtaDataUthyrningProcess { get; set; }

        [DataMember]
        public bool HämtaDataVisning { get; set; }

        [DataMember]
        public DateTime? Datum { get; set; }

        [DataMember]
        public bool HämtaDataByggnad { get; set; }

        [DataMember]
        public bool HämtaDataEgenskap { get; set; }

        [DataMember]
        public HämtaDataEgenskapEnkelArg HämtaDataEgenskapEnkel { get; set; }

        [DataMember]
        public string NodEgenskapAnvändningTyp { get; set; }

        [DataMember]
        public bool HämtaDataOmråde { get; set; }

        [DataMember]
        public bool HämtaDataAktör { get; set; }

        /// <summary>
        /// Nullable, so the level count can be omitted. Being a short, its largest value is 32767.
        /// </summary>
        [DataMember]
        public short? HämtaAntalNivåer { get; set; }

        [DataMember]
        public bool HämtaDataGaranti { get; set; }

        [DataMember]
        public bool HämtaDataInstallation { get; set; }

        [DataMember]
        public bool HämtaBorttagna { get; set; }

        [DataMember]
        public bool HämtaHistorik { get; set; }

        [DataMember]
        public bool HämtaDataExterntUthyrningsSystem { get; set; }
    }


    /// <summary>
    /// Adds child-listing options. Datum, HämtaBorttagna and HämtaHistorik redeclare base members
    /// of the same name and hide them. A value set through a HämtaNodBarnDetaljeradArg reference
    /// goes to the subclass property, while code typed as HämtaNodDetaljeradArg reads the separate
    /// base property, and the serializer writes both as distinct members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodBarnDetaljeradArg : HämtaNodDetaljeradArg
    {
        [DataMember]
        public DateTime? Datum { get; set; }

        [DataMember]
        public bool HämtaBorttagna { get; set; }

        [DataMember]
        public bool HämtaHistorik { get; set; }

        [DataMember]
        public bool HämtaFramtida { get; set; }

        /// <summary>
        /// int?, while the inherited HämtaAntalNivåer is short?. The two are independent members
        /// and setting one does not set the other.
        /// </summary>
        [DataMember]
        public int? HämtaBarnRekursivtAntalNivåer { get; set; }

        [DataMember]
        public string Söktext { get; set; }

        [DataMember]
        public bool HämtaAssociativaKopplingar { get; set; }

        [DataMember]
        public string NodTaggExternreferens { get; set; }

        [DataMember]
        public string NodTypSystemnamn { get; set; }
    }

    /// <summary>
    /// Adds free-text, number and address filters to the base request. It also adds nullable row
    /// bounds that stay null when the caller sends none.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodDetaljeradArgHyresObjekt : HämtaNodDetaljeradArg
    {
        [DataMember]
        public string Söktext { get; set; }

        [DataMember]
        public string Nummer { get; set; }

        [DataMember]
        public string Adress { get; set; }

        [DataMember]
        public int? FrånRadnummer { get; set; }

        [DataMember]
        public int? TillRadnummer { get; set; }

        [DataMember]
        public bool HämtaEndastUppsagda { get; set; }

        [DataMember]
        public bool HämtaEndastPublicerade { get; set; }

        /// <summary>
        /// A separate member from the inherited NodEgenskapAnvändningTyp, so setting one leaves the
        /// other unchanged.
        /// </summary>
        [DataMember]
        public string NodEgenskapTypAvnändning { get; set; }

        [DataMember]
        public string UthyrningSystemSystemName { get; set; }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodEnkelAdressInfo
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Adress { get; set; }

        [DataMember]
        public string Postnummer { get; set; }

        [DataMember]
        public string Postort { get; set; }

        [DataMember]
        public string Gatunamn { get; set; }

        [DataMember]
        public string Land { get; set; }

        [DataMember]
        public string Uppgång { get; set; }

        [DataMember]
        public int? Gatunummer { get; set; }

        [DataMember]
        public int? GatunummerTill { get; set; }

        /// <summary>
        /// Joins three parts with single spaces, and string concatenation turns null into empty.
        /// Adress "Storgatan 1", Postnummer null and Postort "Ort" give "Storgatan 1  Ort" with two
        /// spaces. Gatunamn, the street numbers, Uppgång and Land are never part of the text.
        /// </summary>
        public override string ToString()
        {
            return Adress + " " + Postnummer + " " + Postort;
        }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodByggdelkomponentInfo
    {
        [DataMember]
        public ByggdelskomponentEnkelInfo Byggdelskomponent { get; set; }

        [DataMember]
        public NodInfo Nod { get; set; }
    }

    /// <summary>
    /// With EmitDefaultValue = false, a null section is dropped from the serialized form, so only
    /// populated sections travel. AvtalVersion lacks that setting and is written even when null.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodDataInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataFastighet Fastighet { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataAvtal Avtal { get; set; }

        [DataMember]
        public AvtalVersionNodInfo AvtalVersion { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataUthyrning Uthyrning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataVisning Visning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataAktör Aktör { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataPrisdel Pris { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataObjekt Objekt { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataOmråde Område { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataAdress Adress { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataByggnad Byggnad { get; set; }

        /// <summary>
        /// This array is independent of the MätdataAnläggningar array on NodDetaljeradInfo, and
        /// nothing here keeps the two in step.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataMätdataAnläggning[] MätdataAnläggningar { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataExterntUthyrningSystem ExterntUthyrningSystem { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataEgenskap[] Egenskaper { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataPosition Position { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataArea Area { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataHusvärd Husvärd { get; set; }
    }

    /// <summary>
    /// Fastighet
    /// </summary>
    [DataContract]
    public class NodInfoDataFastighet
    {
        /// <summary>
        /// This class's [DataContract] has no Namespace. Its contract namespace is therefore
        /// derived from the CLR namespace, not the one its sibling contracts share, and clients
        /// must match that.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodEnkelAdressInfo Adress { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public HyresObjektInfo HyresObjekt { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public UtrymmeEnkelInfo Utrymme { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ByggdelskomponentInfo Byggdelskomponent { get; set; }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodInfoDataAktör
    {
        [DataMember(EmitDefaultValue = false)]
        public AktörInfo Aktör { get; set; }
    }

    /// <summary>
    /// Declares no members, so it serializes as an empty element.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodInfoÄrende
    {
    }
}
