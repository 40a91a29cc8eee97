/*
 * Declares the data contracts for Byggdelskomponent and the related classes, object areas, object
 * and node-class prices, warranty responsibles and object sizes, all under one shared XML
 * namespace. The types carry no logic: DataContractSerializer maps each [DataMember] property to
 * an element named after the property, so renaming a property changes the wire format. Several
 * contracts nest others: ByggdelskomponentInfo carries a NodGarantiInfo, ByggdelskomponentNodInfo
 * wraps a ByggdelskomponentInfo on top of its NodInfo base, and HämtaGarantiansvarigFörslagArg
 * embeds an actor lookup argument. Nullable members travel as nil elements when empty.
 * Non-nullable members always carry a value, so an absent date deserializes as DateTime.MinValue
 * and an absent number as zero.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    /// <summary>
    /// Exponerar Byggdelskomponent med innehåll som hämtas från Byggdelskomponent-tabellen
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ByggdelskomponentInfo
    {
        /// <summary>
        /// Id is non-nullable, so a missing element deserializes as 0 rather than nil. KlassId,
        /// Installerad and Antal are nullable and may arrive as nil.
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public int? KlassId { get; set; }
        [DataMember]
        public DateTime? Installerad { get; set; }
        [DataMember]
        public string Tillverkare { get; set; }
        [DataMember]
        public string Modellnummer { get; set; }
        [DataMember]
        public string Serienummer { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string Underbeteckning { get; set; }
        [DataMember]
        public string Notering { get; set; }
        /// <summary>
        /// Pris is a non-nullable double, unlike the decimal prices in the other contracts here, so
        /// it cannot be nil and a missing element yields 0.
        /// </summary>
        [DataMember]
        public double Pris { get; set; }
        [DataMember]
        public decimal? Antal { get; set; }
        /// <summary>
        /// Both this member and ByggdelskomponentNodInfo.Garanti carry a NodGarantiInfo. They are
        /// independent properties, and nothing here keeps them in step.
        /// </summary>
        [DataMember]
        public NodGarantiInfo Garanti { get; set; }
    }

    /// <summary>
    /// The class contract counts its depreciation and warranty periods in whole months as
    /// non-nullable ints, so a missing value reads as 0 months.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ByggdelskomponentKlassInfo
    {
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// It is spelled Bortagen, not Borttagen as in the other contracts. The spelling is the
        /// element name on the wire, so peers must use exactly this form.
        /// </summary>
        [DataMember]
        public DateTime? Bortagen { get; set; }
        [DataMember]
        public int AvskrivningsTidMånader { get; set; }
        [DataMember]
        public int GarantiMånader { get; set; }
    }

    /// <summary>
    /// This request argument has a single optional area id, and a null id is sent as a nil element
    /// rather than left out.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaOmrådeArg
    {
        [DataMember]
        public long? OmrådeId { get; set; }

    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ObjektYtaInfo
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Vid sökning med ektopartningen så saknas detta. Kan inhämtas från totalpartningsobjektid 
        /// </summary>
        [DataMember]
        public long ObjektId { get; set; }

        [DataMember]
        public ObjektYtaTypInfo ObjektYtaTyp { get; set; }

        /// <summary>
        /// Fom is a non-nullable start date, so an absent value deserializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }

        [DataMember]
        public decimal Värde { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ObjektprisInfo
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public long ObjektId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public DateTime? Fom { get; set; }
        [DataMember]
        public decimal? Belopp { get; set; }
    }

    /// <summary>
    /// These are supplier and customer prices for a node class over a Fom–Tom period. Both bounds
    /// are required DateTime values, so a period cannot leave Tom as nil.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodKlassPrisLeverantörInfo
    {
        [DataMember]
        public int NodKlassPrisLeverantörId { get; set; }
        [DataMember]
        public int NodKlassId { get; set; }
        [DataMember]
        public long AktörId { get; set; }
        [DataMember]
        public DateTime Fom { get; set; }
        [DataMember]
        public DateTime Tom { get; set; }
        [DataMember]
        public decimal LeverantörPris { get; set; }
        [DataMember]
        public decimal KundPris { get; set; }
        [DataMember]
        public int EnhetId { get; set; }
        [DataMember]
        public string Notering { get; set; }
    }

    /// <summary>
    /// This extends NodInfo, and DataContractSerializer writes the inherited NodInfo members before
    /// the ones declared here.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ByggdelskomponentNodInfo : NodInfo
    {
        [DataMember]
        public ByggdelskomponentInfo Byggdelskomponent { get; set; }

        [DataMember]
        public NodGarantiInfo Garanti { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ByggdelskomponentEnkelInfo
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public DateTime? Installerad { get; set; }
        [DataMember]
        public string Tillverkare { get; set; }
        [DataMember]
        public string Modellnummer { get; set; }
        [DataMember]
        public string Serienummer { get; set; }
        [DataMember]
        public decimal? KundPris { get; set; }
        [DataMember]
        public decimal? LeverantörPris { get; set; }
    }

    /// <summary>
    /// This is a suggestion lookup with FrånRadNummer and TillRadNummer bounds, free text, a filter
    /// type and a date. All of these are optional or reference types and may be absent.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaGarantiansvarigFörslagArg
    {
        [DataMember]
        public string FilterTyp { get; set; }
        [DataMember]
        public int? FrånRadNummer { get; set; }
        [DataMember]
        public int? TillRadNummer { get; set; }
        [DataMember]
        public string Söktext { get; set; }
        [DataMember]
        public DateTime? Datum { get; set; }
        /// <summary>
        /// IsRequired = false is also the default for the other members, so the nested actor
        /// argument may be left out of the message entirely without a deserialization error.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Aktör.DataContracts.HämtaAktörArg HämtaAktör { get; set; }
    }

    /// <summary>
    /// Exponerar en garantiansvarig
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodGarantiAnsvarigInfo
    {
        [DataMember]
        public Aktör.DataContracts.AktörNodInfo Aktör { get; set; }
        [DataMember]
        public string KopplingBeteckning { get; set; }
        [DataMember]
        public DateTime? KoppladFrom { get; set; }
        [DataMember]
        public DateTime? KoppladTom { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ObjektStorlekInfo
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string Kortbeteckning { get; set; }
        [DataMember]
        public DateTime? Fom { get; set; }
        [DataMember]
        public string SystemName { get; set; }
    }
}
