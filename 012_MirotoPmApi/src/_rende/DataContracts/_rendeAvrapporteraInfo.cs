using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Read model for reporting an action on a row. It gathers node path, action, price, discount,
    /// warranty, installation and signature data into one flat contract.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeAvrapporteraInfo : IExtensibleDataObject
    {
        /// <summary>
        /// Nod som står som avsett för ÄrendeRad.
        /// </summary>
        [DataMember]
        public long? AvserNodId { get; set; }

        /// <summary>
        /// NodKlass som åtgärden eller noden avser.
        /// </summary>
        [DataMember]
        public int? AvserNodKlassId { get; set; }

        /// <summary>
        /// Beteckning på NodKlass som åtgärden eller noden avser.
        /// </summary>
        [DataMember]
        public string AvserNodKlassBeteckning { get; set; }

        /// <summary>
        /// NodTypId som har stöd för pris- och åtgärdsmodell som avses.
        /// </summary>
        [DataMember]
        public short? AvserNodTypId { get; set; }

        /// <summary>
        /// NodTypBeteckning som har stöd för pris- och åtgärdsmodell som avses.
        /// </summary>
        [DataMember]
        public string AvserNodTypBeteckning { get; set; }

        /// <summary>
        /// Group id of the first node on the path that is not the main entity, paired with
        /// NodIdFörstaEjHuvudIdentitet below.
        /// </summary>
        [DataMember]
        public int? AvserNodKlassGruppIdFörstaEjHuvudEntitet { get; set; }

        /// <summary>
        /// Vald nivå i träd.
        /// </summary>
        [DataMember]
        public int[] ValdNodKlassStig { get; set; }

        /// <summary>
        /// Sökväg som visar lokatin i plantype tree enligt ID-stigen
        /// </summary>
        [DataMember]
        public string AvserSökväg { get; set; }

        /// <summary>
        /// Noditem lista utan huvudentiteten med id som exempel: 168/169.
        /// </summary>
        [DataMember]
        public string AvserSökvägUtanHuvudentitet { get; set; }

        /// <summary>
        /// Nod som är huvudentitet.
        /// </summary>
        [DataMember]
        public long NodIdHuvudentitet { get; set; }

        /// <summary>
        /// Första nod som ej är huvudentitet.
        /// </summary>
        [DataMember]
        public long? NodIdFörstaEjHuvudIdentitet { get; set; }

        /// <summary>
        /// Node path as structured parts, alongside the string paths AvserSökväg and
        /// AvserSökvägUtanHuvudentitet.
        /// </summary>
        [DataMember]
        public ÄrendeRadAvserNodStigDelInfo[] Nodstig { get; set; }

        /// <summary>
        /// NodÅtgärd.
        /// </summary>
        [DataMember]
        public int? NodÅtgärdId { get; set; }

        /// <summary>
        /// Vald orsak i åtgärd.
        /// </summary>
        [DataMember]
        public int? NodÅtgärdOrsakTypId { get; set; }

        /// <summary>
        /// NodKlass Åtgärds typ.
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdTypId { get; set; }

        /// <summary>
        /// Faktiska kostnaden
        /// </summary>
        [DataMember]
        public decimal? FaktiskKostnad { get; set; }

        /// <summary>
        /// Hämtas från ÄrendeRadAr.Avrapporteradtill, om värdet ej är NULL.
        /// </summary>
        [DataMember]
        public bool ÄrAvrapporterad { get; set; }

        /// <summary>
        /// Vilken styrning som åtgärden nyttjar.
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdStyrningId { get; set; }

        /// <summary>
        /// NodKlassÅtgärdGrupp för åtgärden i styrningen från NodKlassåtgärdStyrning.NodKlassåtgärdGruppId.
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdGruppIdFrånStyrning { get; set; }

        /// <summary>
        /// Vilken pris som åtgärden hänvisar till.
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdPrisId { get; set; }

        /// <summary>
        /// Hämtar åtgärdsgruppen från NodKlassåtgärdpris.NodKlassåtgärdGruppId.
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdGruppIdFrånPris { get; set; }

        /// <summary>
        /// Price fields. Pris is the model price, DebiterasPris is the charged price, and Debiteras
        /// says whether anything is charged at all.
        /// </summary>
        [DataMember]
        public int? ÄrendeRadPrismodellId { get; set; }

        [DataMember]
        public decimal? Pris { get; set; }

        [DataMember]
        public decimal? DebiterasPris { get; set; }
        
        [DataMember]
        public bool Debiteras { get; set; }

        /// <summary>
        /// The discount amount is paired with the id of the price part the discount comes from.
        /// </summary>
        [DataMember]
        public decimal? RabattBelopp { get; set; }

        [DataMember]
        public long? RabattPrisdelPrisId { get; set; }

        /// <summary>
        /// AviserasFom is nullable here, unlike in the save contract, where it travels wrapped in
        /// ChangeNullableDateTime.
        /// </summary>
        [DataMember]
        public DateTime? AviserasFom { get; set; }

        /// <summary>
        /// Id för garantin på noden.
        /// </summary>
        [DataMember]
        public long? NodGarantiId { get; set; }

        /// <summary>
        /// NodId för nod som ska garanteras i samling.
        /// </summary>
        [DataMember]
        public long? NodGarantiNodId { get; set; }

        /// <summary>
        /// Intern ansvarig för garantin, Intern aktörstyp,  Organisationsenhet?
        /// </summary>
        [DataMember]
        public long? NodGarantiInterntAktörId { get; set; }

        /// <summary>
        /// Extern ansvarig för garantin, Extern aktörstyp.
        /// </summary>
        [DataMember]
        public long? NodGarantiExterntAktörId { get; set; }

        /// <summary>
        /// Garantin gäller fr o m datum.
        /// </summary>
        [DataMember]
        public DateTime? NodGarantiFom { get; set; }

        /// <summary>
        /// Garantin gäller t o m datum.
        /// </summary>
        [DataMember]
        public DateTime? NodGarantiTom { get; set; }

        /// <summary>
        /// NodinstallationId som avser för instansen.
        /// </summary>
        [DataMember]
        public long? NodInstallationId { get; set; }

        /// <summary>
        /// Tillverkare för nodinstallationen.
        /// </summary>
        [DataMember]
        public long? NodInstallationTillverkareId { get; set; }

        /// <summary>
        /// Tillverkare för noditemet som avser.
        /// </summary>
        [DataMember]
        public string NodInstallationTillverkare { get; set; }

        /// <summary>
        /// Datum då noden installerades.
        /// </summary>
        [DataMember]
        public DateTime? NodInstallationInstallerad { get; set; }

        /// <summary>
        /// Modellnummer för Noden.
        /// </summary>
        [DataMember]
        public string NodInstallationModellNr { get; set; }

        /// <summary>
        /// SerieNummer för Noden.
        /// </summary>
        [DataMember]
        public string NodInstallationSerieNr { get; set; }

        /// <summary>
        /// Beteckning på NodTyp som Noden kommer ifrån.
        /// </summary>
        [DataMember]
        public string NodInstallationDefinieradPåNodTyp { get; set; }

        /// <summary>
        /// Kräver AR signatur.
        /// </summary>
        [DataMember]
        public bool KräverSignatur { get; set; }

        /// <summary>
        /// AR. är Signerad.
        /// </summary>
        [DataMember]
        public bool Signerad { get; set; }

        /// <summary>
        /// Avser noden finns Kopplad.
        /// </summary>
        [DataMember]
        public bool AvserNodKlassFinnsKopplad { get; set; }

        /// <summary>
        /// Avser prisklass aktuell för tillfället som nyttjas för NodKlassÅtgärd.
        /// </summary>
        [DataMember]
        public int? NodKlassPrisKundId { get; set; }

        /// <summary>
        /// Grupp tagen från ArendeRadAR.
        /// </summary>
        [DataMember]
        public ÄrendeRadGruppInfo Grupp { get; set; }

        /// <summary>
        /// Source row group, separate from Grupp. HarPris tells whether that source group carries a
        /// price.
        /// </summary>
        [DataMember]
        public int? KällaFrånÄrendeRadGruppId { get; set; }

        [DataMember]
        public string KällaFrånÄrendeRadGruppBeteckning { get; set; }

        [DataMember]
        public bool KällaFrånÄrendeRadGruppHarPris { get; set; }

        [DataMember]
        public string NodInstallationProduktNr { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
