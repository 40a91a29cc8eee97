using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;
using System;
using System.Runtime.Serialization;

#pragma warning disable CS1591

namespace Miroto.Pm.Api.Ekonomi.DataContracts
{
    /// <summary>
    /// Liknar <see cref="FakturaInfo">FakturaInfo</see> men innehåller enbart information som är nödvändig för kopplade förbrukning.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class FörbrukningInfoDebiteringFakturaInfo
    {
        /// <summary>
        /// ID för faktura. Detta ska ej väljas av klienten utan fylls i by api:et.
        /// </summary>
        [DataMember]
        public int? FakturaId { get; set; }

        /// <summary>
        /// Faktura fakturanummer. Detta ska ej väljas av klienten utan fylls i by api:et.
        /// </summary>
        [DataMember]
        public string Fakturanummer { get; set; }

        /// <summary>
        /// Faktura fakturanummerräknare. Detta ska ej väljas av klienten utan fylls i by api:et.
        /// </summary>
        [DataMember]
        public long? FakturanummerRäknare { get; set; }

        /// <summary>
        /// Faktura fakturadatum. Detta ska ej väljas av klienten utan fylls i by api:et.
        /// </summary>
        [DataMember]
        public DateTime? Fakturadatum { get; set; }

        /// <summary>
        /// Fakturarader på den kommande fakturan.
        /// </summary>
        [DataMember]
        public FörbrukningInfoDebiteringFakturaRadInfo[] FakturaRader { get; set; }
    }

    /// <summary>
    /// Liknar <see cref="FakturaRadInfo">FakturaRadInfo</see> men innehåller enbart information som är nödvändig för kopplade förbrukning.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class FörbrukningInfoDebiteringFakturaRadInfo
    {
        /// <summary>
        /// Faktura rad ID. Detta ska ej väljas av klienten utan fylls i by api:et.
        /// </summary>
        [DataMember]
        public int? FakturaRadId { get; set; }

        /// <summary>
        /// Fritext som visas på fakturarad på faktura.
        /// </summary>
        [DataMember]
        public string Fritext { get; set; }

        /// <summary>
        /// Sorterings- och grupperingnummer för raden på fakturan.
        /// </summary>
        [DataMember]
        public short? Ordning { get; set; }

        /// <summary>
        /// Huruvida moms ska beräknas och och raderas till aktuell faktura.
        /// </summary>
        [DataMember]
        public bool Moms { get; set; }

        /// <summary>
        /// Pris exklusive moms.
        /// </summary>
        [DataMember]
        public decimal? Apris { get; set; }
    }

    /// <summary>
    /// Information om förbrukning.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class FörbrukningInfo
    {
        /// <summary>
        /// ID för förbrukning
        /// </summary>
        [DataMember]
        public int? FörbrukningId { get; set; }

        /// <summary>
        /// Vad för datum förbrukningen togs bort (Null om den inte borttagen)
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Vad för datum förbrukningen skapades
        /// </summary>
        [DataMember]
        public DateTime? Skapad { get; set; }

        /// <summary>
        /// ID för informationen som återkommande förbrukning skapar förbrukningen från
        /// </summary>
        [DataMember]
        public int? FrånFörbrukningÅterkommandeId { get; set; }

        /// <summary>
        /// Från vilken källa förbrukningen är skapat. Detta krävs inte vid skapande.
        /// </summary>
        [DataMember]
        public FörbrukningInfoKälla Källa { get; set; }

        /// <summary>
        /// Information om förbrukningstyp.
        /// </summary>
        [DataMember]
        public FörbrukningTypInfo FörbrukningTyp { get; set; }

        /// <summary>
        /// Den aktör som förbrukningen avser.
        /// </summary>
        [DataMember]
        public AktörNodInfo Aktör { get; set; }

        /// <summary>
        /// Förbrukningen gäller för vilken datum.
        /// </summary>
        [DataMember]
        public DateTime Utförd { get; set; }

        /// <summary>
        /// Antal förbrukad.
        /// </summary>
        [DataMember]
        public decimal? MängdVärde { get; set; }

        /// <summary>
        /// Information om enheten på kostnaden.
        /// </summary>
        [DataMember]
        public EnhetInfo Enhet { get; set; }

        /// <summary>
        /// Vilken enhet antal förbrukad är mätt i.
        /// </summary>
        [DataMember]
        public int? MängdEnhetId { get; set; }

        /// <summary>
        /// Kostnad för förbrukningen.
        /// </summary>
        [DataMember]
        public FörbrukningInfoKostnad Kostnad { get; set; }

        /// <summary>
        /// Diebiterings information om denna förbrukning redan är debiterad och vilken faktura / fakturarad. Värdet ska ej sättas vid skapande eller ändring av debiterbar förbrukning. 
        /// </summary>
        [DataMember]
        public FörbrukningInfoDebitering Debitering { get; set; }

        /// <summary>
        /// Kontering för förbrukningen.
        /// </summary>
        [DataMember]
        public KonteringInfo Kontering { get; set; }

        /// <summary>
        /// En notering som förbrukningen kan ha. Används främst när förbrukningen är genererad och det finns maximalt ett värde som får sättas.
        /// </summary>
        [DataMember]
        public string Notering { get; set; }
    }

    /// <summary>
    /// Innehåller information om förbrukningens debitering. Detta är information som kan komma maximal en gång per förbrukning!
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class FörbrukningInfoDebitering
    {
        /// <summary>
        /// Huruvida förbrukningen ska debiteras. Detta kommer ignoreras vid skapande av faktura som detta blir kopplat till. 
        /// </summary>
        [DataMember]
        public bool Debiteras { get; set; }

        /// <summary>
        /// Hur mycket av förbrukningens debet som blivit debiterat (exkl moms).  
        /// </summary>
        [DataMember]
        public decimal DebiteratSumma { get; set; }

        /// <summary>
        /// Hur mycket av förbrukningens debiten som ännu mot debitera (exkl moms). 
        /// </summary>
        [DataMember]
        public decimal KvarAttDebitera { get; set; }

        /// <summary>
        /// Informationen om faktura / faktura rad som förbrukningen debiteras till. Värdet ska ej sättas vid skapande eller ändring av förbrukningen. 
        /// </summary>
        [DataMember]
        public FörbrukningInfoDebiteringFakturaInfo Faktura { get; set; }
    }

    /// <summary>
    /// Information kopplat till hur mycket denna förbrukning har debiterats
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class FörbrukningInfoDebiteringFakturaRad
    {
        /// <summary>
        /// Faktura rad ID
        /// </summary>
        [DataMember]
        public int FakturaRadId { get; set; }

        /// <summary>
        /// Fakturanummer.
        /// </summary>
        [DataMember]
        public string Fakturanummer { get; set; }
    }

    /// <summary>
    /// Innehåller information om förbrukningens kostnad totalt och exklusive moms.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class FörbrukningInfoKostnad
    {
        /// <summary>
        /// Kostnadens värde exklusive moms.
        /// </summary>
        [DataMember]
        public decimal Kostnad { get; set; }

        /// <summary>
        /// Kostnadens värde inklusive moms, dvs med moms.
        /// </summary>
        [DataMember]
        public decimal KostnadTotalt { get; set; }
    }

    /// <summary>
    /// Innehåller information om kostnadens källa.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class FörbrukningInfoKälla
    {
        /// <summary>
        /// Förbukningens källa ID
        /// </summary>
        [DataMember]
        public int FörbrukningKällaId { get; set; }

        /// <summary>
        /// Förbrukningens källa är från ärenderad.
        /// </summary>
        [DataMember]
        public FörbrukningInfoKällaÄrendeRad ÄrendeRad { get; set; }
    }

    /// <summary>
    /// Innehåller information kostnadens källa. Avser kostnader från ärenderader.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class FörbrukningInfoKällaÄrendeRad
    {
        /// <summary>
        /// Förbukningens källa ID
        /// </summary>
        [DataMember]
        public int FörbrukningKällaId;

        /// <summary>
        /// ÄrendeRad ID
        /// </summary>
        [DataMember]
        public int ÄrendeRadId;

        /// <summary>
        /// Ärendeklassens beteckning.
        /// </summary>
        [DataMember]
        public string ÄrendeKlassBeteckning;

        /// <summary>
        /// Ärendenumret.
        /// </summary>
        [DataMember]
        public string Ärendenummer;

        /// <summary>
        /// Ärenderadens numer.
        /// </summary>
        [DataMember]
        public string Radnummer;
    }

    /// <summary>
    /// Information om förbrukningstyp.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class FörbrukningTypInfo
    {
        /// <summary>
        /// Typens id.
        /// </summary>
        [DataMember]
        public short FörbrukningTypId { get; set; }

        /// <summary>
        /// Typens beteckning.
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Typens kortbeteckning.
        /// </summary>
        [DataMember]
        public string KortBeteckning { get; set; }

        /// <summary>
        /// Information om enheten förbrukningen mäts i.
        /// </summary>
        [DataMember]
        public EnhetInfo Enhet { get; set; }

        /// <summary>
        /// Standardvärde förbrukad mätt i <see cref="Enhet"/>
        /// </summary>
        [DataMember]
        public decimal? MängdVärdeStandard { get; set; }

        /// <summary>
        /// Huruvida denna typ av förbrukning ska debiteras som standard vid skapande av förbrukningarna. Kan förändras när förbrukningen skapats.
        /// </summary>
        [DataMember]
        public bool Debiteras { get; set; }

        /// <summary>
        /// FörbrukningGrupp av denna förbrukningstyp.
        /// </summary>
        [DataMember]
        public int FörbrukningGruppTypId { get; set; }

        /// <summary>
        /// Förbrukningstypens gruppbeteckning
        /// </summary>
        [DataMember]
        public string FörbrukningGruppBeteckning { get; set; }

        /// <summary>
        /// Förbrukningstypens gruppkortbeteckning
        /// </summary>
        [DataMember]
        public string FörbrukningGruppKortBeteckning { get; set; }
    }

    /// <summary>
    /// Kontering som ska användas för förbrukning.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class KonteringInfo
    {
        /// <summary>
        /// ID för konteringen.
        /// </summary>
        [DataMember]
        public long KonteringId { get; set; }

        /// <summary>
        /// Huruvida konteringen kan användas för kreditering.
        /// </summary>
        [DataMember]
        public bool KanHaKredit { get; set; }

        /// <summary>
        /// Hurvida konteringen kan användas för debitering.
        /// </summary>
        [DataMember]
        public bool KanHaDebet { get; set; }

        /// <summary>
        /// Konteringens dimension om konteringen är dimensionerad.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Dimension { get; set; }

        /// <summary>
        /// Rader för debet.
        /// </summary>
        [DataMember]
        public KonteringRadInfo[] DebetRader { get; set; }

        /// <summary>
        /// Rader för kredit.
        /// </summary>
        [DataMember]
        public KonteringRadInfo[] KreditRader { get; set; }
    }
}
