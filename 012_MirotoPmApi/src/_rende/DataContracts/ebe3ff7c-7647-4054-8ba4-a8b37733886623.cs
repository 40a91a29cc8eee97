/*
 * Data contracts for the case (ärende) service, serialized by the data contract serializer under
 * one XML namespace. A settings contract and its request contract carry case settings, and a node
 * query contract extends a shared base with extra filters. The save contracts wrap most values in
 * Change types and set EmitDefaultValue to false, so members left null, false or zero are dropped
 * from the message. Four static SkapaFrån methods build save arguments from Info read models and
 * return null or skip parts when the source has nothing to send. Every save contract implements
 * IExtensibleDataObject, so elements this version does not know are kept when an object is
 * received and sent back.
 */
using System.Runtime.Serialization;
using System.Linq;
using System;
using System.Collections.Generic;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Media.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Case settings returned as one object with one member per settings section, plus lookup lists
    /// and two flags. None of its members set EmitDefaultValue, so null sections are still written
    /// out as nil elements. The class does not implement IExtensibleDataObject, so unknown elements
    /// received with it are discarded.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeinställningInfo
    {
        [DataMember] public ÄrendeinställningInfoÄrendeKlass Klass { get; set; }
        [DataMember] public ÄrendeinställningInfoPrioritet Prioritet { get; set; }
        [DataMember] public ÄrendeinställningInfoTidpunkt Tidpunkt { get; set; }
        [DataMember] public ÄrendeinställningInfoHändelse Händelse { get; set; }
        [DataMember] public ÄrendeinställningInfoDeltagare Deltagare { get; set; }
        [DataMember] public ÄrendeinställningInfoProcess Process { get; set; }
        [DataMember] public ÄrendeinställningInfoStatus Status { get; set; }
        [DataMember] public ÄrendeinställningNyckelhanteringInfo Nyckelhantering { get; set; }
        [DataMember] public ÄrendeinställningFaktureringInfo Fakturering { get; set; }
        [DataMember] public ÄrendeinställningBeskrivningInfo Beskrivning { get; set; }
        [DataMember] public ÄrendeinställningInfoÅtgärd Åtgärd { get; set; }
        [DataMember] public ÄrendeinställningInfoOrsak ÅtgärdOrsakTyp { get; set; }
        /// <summary>
        /// System settings keyed by string. The serializer writes a Dictionary as a list of key and
        /// value pairs, so keys must be unique and must not be null.
        /// </summary>
        [DataMember] public Dictionary<string, Grund.DataContracts.SystemInställningInfo> ÄrendeSysteminställningar { get; set; }
        [DataMember] public ÄrendeinställningInfoLeverantörPris[] LeverantörPris { get; set; }
        [DataMember] public ÄrendeinställningInfoKundPris[] KundPris { get; set; }
        [DataMember] public ÄrendeinställningInfoPrisModell PrisModell { get; set; }
        [DataMember] public ÄrendeinställningInfoTillverkare Tillverkare { get; set; }
        [DataMember] public ÄrendeinställningInfoNodGaranti NodGaranti { get; set; }
        [DataMember] public ÄrendeinställningInfoFörbrukning Förbrukning { get; set; }
        [DataMember] public ÄrendeinställningInfoKontering Kontering { get; set; }
        [DataMember] public BokföringPeriodDataInfo[] BokföringPeriodLista { get; set; }
        /// <summary>
        /// These two plain bools are always serialized, so false cannot be told apart from a
        /// section that was never filled in.
        /// </summary>
        [DataMember] public bool KalenderIntegrationAktiv { get; set; }
        [DataMember] public bool SystemModulCrmKommunikationAktiv { get; set; }
        [DataMember] public ÄrendeinställningInfoDeltagareFörÄrenden[] DeltagareÄrenden { get; set; }
    }

    /// <summary>
    /// Request for case settings, with one argument object per section. Leaving a member null sends
    /// it as a nil element.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeinställningArg
    {
        [DataMember] public HämtaÄrendeinställningArgÄrendeKlass Klass { get; set; }
        [DataMember] public HämtaÄrendeinställningArgBeskrivning Beskrivning { get; set; }
        [DataMember] public HämtaÄrendeinställningArgPrioritetTyper Prioritet { get; set; }
        [DataMember] public HämtaÄrendeinställningArgTidpunkt Tidpunkt { get; set; }
        [DataMember] public HämtaÄrendeinställningArgHändelse Händelse { get; set; }
        [DataMember] public HämtaÄrendeinställningArgStatus Status { get; set; }
        [DataMember] public HämtaÄrendeinställningArgNyckelhantering Nyckelhantering { get; set; }
        [DataMember] public HämtaÄrendeinställningArgNodKlassPris NodKlassPris { get; set; }
        [DataMember] public HämtaÄrendeinställningArgPrisModell PrisModell { get; set; }
        [DataMember] public HämtaÄrendeinställningArgDeltagare Deltagare { get; set; }
        [DataMember] public HämtaÄrendeinställningArgFakturaMottagare Fakturering { get; set; }
        [DataMember] public HämtaÄrendeinställningArgProcess Process { get; set; }
        [DataMember] public HämtaÄrendeinställningArgÅtgärd Åtgärd { get; set; }
        [DataMember] public HämtaÄrendeinställningArgOrsak Orsak { get; set; }
        [DataMember] public HämtaÄrendeinställningArgKundPris KundPris { get; set; }
        [DataMember] public HämtaÄrendeinställningArgLeverantörPris LeverantörPris { get; set; }
        [DataMember] public HämtaÄrendeinställningArgNodGaranti NodGaranti { get; set; }
        [DataMember] public HämtaÄrendeinställningArgFörbrukning Förbrukning { get; set; }
        [DataMember] public HämtaÄrendeinställningArgKontering Kontering { get; set; }
        [DataMember] public HämtaÄrendeinställningArgTillverkare Tillverkare { get; set; }
        /// <summary>
        /// These two sections are requested with plain bools instead of argument objects. Both
        /// default to false, so a newly created request asks for neither.
        /// </summary>
        [DataMember] public bool HämtaBokföringPeriodLista { get; set; }
        [DataMember] public bool KontrolleraKalenderIntegrationAktiv { get; set; }
        [DataMember] public HämtaÄrendeinställningArgDeltagareÄrenden DeltagareÄrenden { get; set; }
    }

    /// <summary>
    /// Adds node-specific filters to the members it inherits from HämtaÄrendeArgBase, and both are
    /// serialized together in one message.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeFörNodArg : HämtaÄrendeArgBase
    {
        /// <summary>
        /// Nullable, so a null value is sent as nil rather than as the id 0.
        /// </summary>
        [DataMember] public long? AnnanEgenAktörId { get; set; }
        [DataMember] public bool FöljBorttagnaAvserKopplingar { get; set; }
        [DataMember] public bool HämtaÄrendeBorttagna { get; set; }

        /// <summary>
        /// A nullable bool has three states: null, true and false. Because EmitDefaultValue is not
        /// turned off, null is sent as nil rather than left out.
        /// </summary>
        [DataMember] public bool? HämtaKopplingAvslutad { get; set; }
        [DataMember] public DateTime? HämtaKopplingAvslutadEfter { get; set; }
        [DataMember] public DateTime? HämtaErbjudandeVisaEfter { get; set; }

        [DataMember] public string ÄrendeNodKlassGrupp { get; set; }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgBesök : IExtensibleDataObject
    {
        /// <summary>
        /// When the wrapper is null the element is left out entirely, which lets the message leave
        /// this note alone instead of clearing it.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeString HusdjurNotering { get; set; }

        #region IExtensibleDataObject
        /// <summary>
        /// Holds elements that a newer contract sent but this class has no member for. The
        /// serializer fills it on read and writes it back on write. The property is implemented
        /// explicitly, so it is only reachable through the interface.
        /// </summary>
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgFakturering : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)] public ChangeNullableInt ÄrendeFakturaMottagareTypId { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgIdentifikation : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)] public ChangeString Underbeteckning { get; set; }
        /// <summary>
        /// Both identifiers travel as ChangeString wrappers, so each can be left out or sent on its
        /// own.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeString Guid { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgKundkoppling : IExtensibleDataObject
    {
        /// <summary>
        /// An array of customer entries. A null array is left out of the message, but an empty
        /// array is still written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public SparaÄrendeArgKundkopplingAvtalVersion AvtalVersion { get; set; }
        [DataMember(EmitDefaultValue = false)] public SparaÄrendeArgKundkopplingKund[] Kunder { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeNullableInt PrimärÄrendeKundId { get; set; }
        /// <summary>
        /// A plain bool with EmitDefaultValue false, so false is never sent; only true appears in
        /// the message. SkapaFrån does not set it.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public bool DebiterasAvtalÄndrad { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion

        /// <summary>
        /// Returns null when given null. Otherwise each customer gets KundId from its Aktör, so
        /// every customer in Kunder must have a non-null Aktör. Only the customer whose
        /// ÄrendeKundId equals the primary id is given -1; all others get null. Example: with
        /// primary 7 and customers 7 and 9, the entries get -1 and null. If Kunder is null, the
        /// resulting Kunder stays null because of the null-conditional operator.
        /// </summary>
        internal static SparaÄrendeArgKundkoppling SkapaFrån(ÄrendeKundKopplingInfo ärendeKundKopplingInfo)
        {
            if (ärendeKundKopplingInfo == null) return null;

            // PrimärÄrendeKundId is always created, but Ändra is true only when a primary id
            // exists. With no primary it carries Ändra false and Värde null. AvtalVersion is built
            // only when Avtal is set, and is otherwise null and left out.
            return new SparaÄrendeArgKundkoppling
            {
                Kunder = ärendeKundKopplingInfo.Kunder?.Select(i => new SparaÄrendeArgKundkopplingKund
                {
                    KundId = i.Aktör.AktörId,
                    ÄrendeKundId = i.ÄrendeKundId == ärendeKundKopplingInfo.PrimärÄrendeKundId ? -1 : (int?)null //Vi anger negativt värde för att ändra primärkund.
                }).ToArray(),
                PrimärÄrendeKundId =  new ChangeNullableInt 
                {
                    Ändra = ärendeKundKopplingInfo.PrimärÄrendeKundId != null,
                    Värde = ärendeKundKopplingInfo.PrimärÄrendeKundId
                },
                AvtalVersion = ärendeKundKopplingInfo.Avtal != null
                    ? new SparaÄrendeArgKundkopplingAvtalVersion
                    {
                        AvtalVersionId = ärendeKundKopplingInfo.Avtal.AvtalVersionId
                    }
                    : null
            };
        }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgKundkopplingAvtalVersion : IExtensibleDataObject
    {
        /// <summary>
        /// A single wrapped id. The enclosing object is what SkapaFrån leaves null when there is no
        /// agreement.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeNullableLong AvtalVersionId { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgKundkopplingKund : IExtensibleDataObject
    {
        /// <summary>
        /// A plain int? rather than a Change wrapper. SkapaFrån sets it to -1 for the primary
        /// customer and to null for all others, and null values are omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public int? ÄrendeKundId { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeBool Borttagen { get; set; }
        /// <summary>
        /// SkapaFrån fills this from the customer's Aktör id. Borttagen is left null and is
        /// therefore not sent.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeLong KundId { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgKälla : IExtensibleDataObject
    {
        /// <summary>
        /// The source type goes out as a wrapped string, and is left out when the wrapper is null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeString ÄrendeKällaTyp { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgDeltagare : IExtensibleDataObject
    {
        /// <summary>
        /// Identifies an existing participant row. Null means it is not sent, and that is the value
        /// for a participant without a row id.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public int? ÄrendeRadAktörId { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeBool Borttagen { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeInt ÄrendeAktörRollTypId { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeString ÄrendeAktörRollTypReferensnamn { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeLong AktörId { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeBool KopplingAktiv { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeBool KopplingAvslutad { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeString Notering { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeBool AutomatisktHanterad { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeBool NotifieraEjNyAktör { get; set; }
        /// <summary>
        /// The two notification flags and Borttagen are never set by SkapaFrån, so they are only
        /// sent when a caller assigns them.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeBool AktiveraNotifieringNyAktör { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion

        /// <summary>
        /// Returns null when given null. The Aktör must be non-null because its id is read
        /// directly. ÄrDirektkopplad feeds KopplingAktiv and ÄrAvslutad feeds KopplingAvslutad.
        /// Every other flag on the result is left unset and omitted.
        /// </summary>
        internal static SparaÄrendeRadArgDeltagare SkapaFrån(ÄrendeRadDeltagareInfo deltagareInfo)
        {
            if (deltagareInfo == null) return null;

            return new SparaÄrendeRadArgDeltagare
            {
                ÄrendeRadAktörId = deltagareInfo.ÄrendeRadAktörId,
                AktörId = deltagareInfo.Aktör.AktörId,
                AutomatisktHanterad = deltagareInfo.ÄrAutomatisktHanterad,
                KopplingAktiv = deltagareInfo.ÄrDirektkopplad,
                KopplingAvslutad = deltagareInfo.ÄrAvslutad,
                Notering = deltagareInfo.Notering,
                ÄrendeAktörRollTypId = deltagareInfo.AktörRollTypId,
                ÄrendeAktörRollTypReferensnamn = deltagareInfo.AktörRollTypReferensnamn
            };
        }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgAvser : IExtensibleDataObject
    {
        /// <summary>
        /// These two members do not set EmitDefaultValue, so a null Nod or Huvudentitet is written
        /// as nil rather than dropped.
        /// </summary>
        [DataMember] public SparaÄrendeRadArgAvserNod Nod { get; set; }
        [DataMember] public SparaÄrendeRadArgAvserHuvudentitet Huvudentitet { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgAvserNodStigDel : IExtensibleDataObject
    {
        /// <summary>
        /// With EmitDefaultValue false, an Ordning of 0 is not written. On read, a missing int also
        /// comes back as 0, so the value makes the round trip.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public int Ordning { get; set; }
        [DataMember(EmitDefaultValue = false)] public SparaÄrendeRadArgAvserNodStigNod Nod { get; set; }
        [DataMember(EmitDefaultValue = false)] public SparaÄrendeRadArgAvserNodStigNodKlass NodKlass { get; set; }
        [DataMember(EmitDefaultValue = false)] public SparaÄrendeRadArgAvserNodStigDetaljTyp DetaljTyp { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion

        /// <summary>
        /// Unlike the other SkapaFrån methods, this one does not check i for null, so callers must
        /// pass a part. Nod, NodKlass and DetaljTyp are each converted only when present and are
        /// otherwise null and omitted. Ordning is copied as it is.
        /// </summary>
        public static SparaÄrendeRadArgAvserNodStigDel SkapaFrån(ÄrendeRadAvserNodStigDelInfo i)
        {
            return new SparaÄrendeRadArgAvserNodStigDel
            {
                Ordning = i.Ordning,
                Nod = i.Nod == null ? null : SparaÄrendeRadArgAvserNodStigNod.SkapaFrån(i.Nod),
                NodKlass = i.NodKlass == null ? null : SparaÄrendeRadArgAvserNodStigNodKlass.SkapaFrån(i.NodKlass),
                DetaljTyp = i.DetaljTyp == null ? null : SparaÄrendeRadArgAvserNodStigDetaljTyp.SkapaFrån(i.DetaljTyp),
            };
        }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgBeskrivning : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)] public ChangeString Notering { get; set; }
        /// <summary>
        /// SkapaFrån never fills ÄrendeKlassificeringTypId, so any value here comes from callers
        /// that set it themselves.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeNullableInt ÄrendeKlassificeringTypId { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeNullableInt FelBeskrivningTypId { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion

        /// <summary>
        /// Only the fault description type id and the note are copied from the source.
        /// </summary>
        public static SparaÄrendeRadArgBeskrivning SkapaFrån(ÄrendeRadBeskrivningInfo ärendeRadBeskrivningInfo)
        {
            if (ärendeRadBeskrivningInfo == null) return null;
            // Returns null when there is neither a type id nor a note. A null FelBeskrivningTyp
            // counts as having no id. Example: Notering "" with no type gives null. Notering
            // "läcka" with no type gives an object whose FelBeskrivningTypId comes from a null id.
            if (ärendeRadBeskrivningInfo.FelBeskrivningTyp?.FelBeskrivningTypId == null && string.IsNullOrEmpty(ärendeRadBeskrivningInfo.Notering)) return null;

            return new SparaÄrendeRadArgBeskrivning
            {
                FelBeskrivningTypId = ärendeRadBeskrivningInfo.FelBeskrivningTyp?.FelBeskrivningTypId,
                Notering = ärendeRadBeskrivningInfo.Notering
            };
        }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgFakturering : IExtensibleDataObject
    {
        /// <summary>
        /// A wrapped nullable bool, so the message can distinguish three cases: left out,
        /// explicitly set to null, or set to true or false.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeNullableBool SkaFaktureras { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgFörbrukning : IExtensibleDataObject
    {
        /// <summary>
        /// Unlike the other save contracts, this one uses raw values with no Change wrappers and no
        /// EmitDefaultValue. Every member, including null ones, is written on each save. Because
        /// Utförd, Kostnad, FörbrukningTypId and Debiteras are not nullable, they always carry a
        /// value, even if it is the default.
        /// </summary>
        [DataMember] public int? FörbrukningId { get; set; }
        [DataMember] public DateTime? Borttagen { get; set; }
        /// <summary>
        /// Sits alongside the Borttagen timestamp as a separate nullable flag, and both are sent
        /// independently.
        /// </summary>
        [DataMember] public bool? TabortFörbrukning { get; set; }
        [DataMember] public DateTime? Skapad { get; set; }
        [DataMember] public int? FrånFörbrukningÅterkommandeId { get; set; }
        [DataMember] public int? FörbrukningKällaId { get; set; }
        [DataMember] public short FörbrukningTypId { get; set; }
        [DataMember] public long? AktörId { get; set; }
        [DataMember] public long? InloggadAktörId { get; set; }
        [DataMember] public DateTime Utförd { get; set; }
        [DataMember] public decimal? MängdVärde { get; set; }
        [DataMember] public int? MängdEnhetId { get; set; }
        [DataMember] public decimal Kostnad { get; set; }
        [DataMember] public bool Debiteras { get; set; }
        [DataMember] public long? KonteringId { get; set; }
        [DataMember] public string Notering { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgMedia : IExtensibleDataObject
    {
        /// <summary>
        /// With EmitDefaultValue false, Kopierad is only sent when true, and ÄrendeRadId is only
        /// sent when it is non-zero.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public bool Kopierad { get; set; }
        /// <summary>
        /// Borttagen and Notering are public fields rather than properties. DataMember works on
        /// fields too, so they are serialized just like the properties.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeBool Borttagen;
        [DataMember(EmitDefaultValue = false)] public int? ÄrendeRadMediaId { get; set; }
        [DataMember(EmitDefaultValue = false)] public int ÄrendeRadId { get; set; }
        /// <summary>
        /// The media payload uses the SparaMediaArg contract, and a null value is left out of the
        /// message.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public SparaMediaArg Media { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeString Notering;
        [DataMember(EmitDefaultValue = false)] public string FileExtension { get; set; }

        #region IExtensibleDataObject
        private ExtensionDataObject _data;
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get => _data;
            set => _data = value;
        }
        #endregion
    }
}
