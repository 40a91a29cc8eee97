/*
 * Contracts for node class groups and the action groups that can be set on them, including an
 * interval whose value and time unit two computed properties turn into text. NodDetaljeradInfo
 * extends NodInfo with optional data sections, actions, usages, guarantees and child groups.
 * Through NodNavigeringGruppNodDetaljeradInfo its Barn hold further NodDetaljeradInfo objects, so
 * one detailed node can carry a whole tree.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodKlassGruppInfo
    {
        [DataMember]
        public int NodKlassGruppId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public int? NodKlassHuvudgruppId { get; set; }

        [DataMember]
        public int NodTypId { get; set; }

        [DataMember]
        public long EntitetId { get; set; }

        [DataMember]
        public string Kod { get; set; }

        [DataMember]
        public int? StandardEntitetkonfigurationId { get; set; }
    }

    /// <summary>
    /// Its members are marked [DataMember], but the class lacks [DataContract]. Without the class
    /// attribute the serializer ignores those marks and writes every public read/write property.
    /// </summary>
    public class NodKlassÅtgärdAvrapporteringInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public bool AvslutaNod { get; set; }

        [DataMember]
        public bool SkapNyNod { get; set; }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodKlassÅtgärdIntervallInfo
    {
        [DataMember]
        public int? NodKlassÅtgärdIntervallId { get; set; }

        [DataMember]
        public int IntervallVärde { get; set; }

        [DataMember]
        public TidenhetInfo IntervallEnhet { get; set; }

        /// <summary>
        /// Computed text, not stored: the getter builds it from IntervallVärde and IntervallEnhet.
        /// The empty private setter exists only so the serializer can treat it as a read/write
        /// member, and it throws away any incoming value. Value 3 gives "3 " plus BeteckningPlural,
        /// 1 gives "1 " plus Beteckning, and 0 gives an empty string. A negative value also takes
        /// the singular form, since only values above 1 are plural.
        /// </summary>
        [DataMember]
        public string IntervallVärdeOchEnhetLång
        {
            get
            {
                // IntervallEnhet must be set whenever IntervallVärde is non-zero, because this
                // branch reads through it and serializing the object calls this getter.
                if (IntervallVärde != 0)
                {
                    return IntervallVärde.ToString() + " " + (IntervallVärde > 1 ? IntervallEnhet.BeteckningPlural : IntervallEnhet.Beteckning);
                }
                else
                {
                    return string.Empty;
                }
            }
            private set { }
        }

        /// <summary>
        /// Follows the same rule with BeteckningKort and no plural form. Value 2 gives "2 " plus
        /// the short label, and 0 gives an empty string.
        /// </summary>
        [DataMember]
        public string IntervallVärdeOchEnhetKort
        {
            get
            {
                if (IntervallVärde != 0)
                {
                    return IntervallVärde.ToString() + " " + IntervallEnhet.BeteckningKort;
                }
                else
                {
                    return string.Empty;
                }
            }
            private set { }
        }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdOrsakTypInfo
    {
        [DataMember]
        public int? NodÅtgärdOrsakTypId { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Kortbeteckning { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodKlassÅtgärdGruppInfo
    {
        [DataMember]
        public int NodKlassÅtgärdGruppId { get; set; }

        [DataMember]
        public int? NodKlassGruppId { get; set; }

        [DataMember]
        public int NodKlassÅtgärdTypId { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        [DataMember]
        public string Kortbeteckning { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string SystemNamn { get; set; }

        [DataMember]
        public bool NodÅtgärdOrsakTypMåsteAnges { get; set; }

        /// <summary>
        /// Nullable bools here and in AvtalPrisdel keep three states: true, false and not set.
        /// </summary>
        [DataMember]
        public bool? BeräknaRestvärde { get; set; }

        [DataMember]
        public bool? AvtalPrisdel { get; set; }

        [DataMember]
        public bool KräverSignatur { get; set; }

        [DataMember]
        public bool SparaPlaneratDatum { get; set; }

        [DataMember]
        public NodKlassÅtgärdIntervallInfo Intervall { get; set; }

        [DataMember]
        public decimal? TidsÅtgång { get; set; }

        [DataMember]
        public bool Vald { get; set; }
    }

    /// <summary>
    /// EmitDefaultValue = false leaves out null members here, including HarAktivtAvtal and
    /// HarFramtidaAvtal when they are null. A false value in those two is still written.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodDetaljeradInfo : NodInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public NodDataInfo Data { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodÅtgärdInfo[] Åtgärder { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodNodKlassInfo[] Användning { get; set; }

        /// <summary>
        /// The links in each group hold further NodDetaljeradInfo nodes, so a deep child tree
        /// repeats this whole structure at every level.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodNavigeringGruppNodDetaljeradInfo[] Barn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataMätdataAnläggning[] MätdataAnläggningar { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodGarantiInfo[] Garantier { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodInstallationInfo Installation { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public UnderhållFondInfo UnderhållFond { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool? HarAktivtAvtal { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool? HarFramtidaAvtal { get; set; }
    }
}
