namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using Miroto.Pm.Api.Extension;
    using Miroto.Pm.Api.NodStruktur.DataContracts;
    using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

    /// <summary>
    /// Argument att spara ärende med.
    /// </summary>
    [DataContract(Namespace = "http://schemas.pmvendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArg : IExtensibleDataObject
    {
        /// <summary>
        /// Skapa: Information när ett ärende ska skapas.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgSkapa SkapaÄrende { get; set; }

        /// <summary>
        /// Ändra: Information behövs då ett ärende ska ändras.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgÄndra ÄndraÄrende { get; set; }

        /// <summary>
        /// Avser: Information om vilka entiteter som är avsedda för ärendet.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgAvser Avser { get; set; }

        /// <summary>
        /// Identifikation: Detta begrepp innehåller information som hjälper
        /// användaren att identifiera vad som orsakat ärendet.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgIdentifikation Identifikation { get; set; }

        /// <summary>
        /// Kundkoppling.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgKundkoppling Kundkoppling { get; set; }

        /// <summary>
        /// Deltagare: Tillåtna värden
        /// * med en angiven tom array innebär det att vi ska nollställa deltagare.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgDeltagare[] Deltagare { get; set; }

        /// <summary>
        /// Status: Grupp med information om aktuellt tillstånd för ärendet.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgStatus Status { get; set; }

        /// <summary>
        /// Klass: Tillåtna värden
        /// * null innebär ingen förändring.
        /// </summary>
        [DataMember]
        public Grund.DataContracts.Change<NodKlassReferens> Klass { get; set; }

        /// <summary>
        /// Typ: Tillåtna värden
        /// * null innebär ingen förändring.
        /// </summary>
        [DataMember]
        public Grund.DataContracts.Change<NodTypReferens> Typ { get; set; }

        /// <summary>
        /// Källa: Object för att ange information om källan.
        /// * null innebär ingen förändring.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgKälla Källa { get; set; }

        /// <summary>
        /// Besök.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgBesök Besök { get; set; }

        /// <summary>
        /// Fakturering.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgFakturering Fakturering { get; set; }

        /// <summary>
        /// Nyckelhantering.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgNyckelhantering NyckelHantering { get; set; }

        /// <summary>
        /// Rader: Tillåtna värden
        /// * null innebär ingen förändring.
        /// * med en angiven tom array innebär det att vi ska slå bort alla underliggande rader.
        /// </summary>
        [DataMember]
        public SparaÄrendeRadArg[] Rader { get; set; }

        /// <summary>
        /// Mall: Tillåtna värden
        /// * null innebär ingen förändring.
        /// </summary>
        [DataMember]
        public ÄrendeMallInfo Mall { get; set; }

        /// <summary>
        /// Mall konfiguration: Tillåtna värden
        /// * null innebär ingen förändring.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgÄrendeMallKonfiguration ÄrendeMallKonfiguration { get; set; }

        /// <summary>
        /// Noteringar: Tillåtna värden
        /// * null innebär ingen förändring.
        /// * med en angiven tom array innebär det att vi ska slå bort alla i egenskaperna angivna noteringarna.
        /// </summary>
        [DataMember]
        public SparaEntitetArgNotering[] Noteringar { get; set; }

        /// <summary>
        /// Process: Tillåtna värden
        /// * null innebär ingen förändring.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgProcess Process { get; set; }

        /// <summary>
        /// Egenskaper: Tillåtna värden
        /// * null innebär ingen förändring.
        /// * med en angiven tom array innebär det att vi ska slå bort alla i egenskaperna angivna generiska värden.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgEgenskaper[] Egenskaper { get; set; }

        /// <summary>
        /// Exchange.
        /// </summary>
        [DataMember]
        public Core.DataContracts.SparaExchangeArg Exchange { get; set; }

        /// <summary>
        /// Underskrift: Klienten anger filer för de olika underskrifter som kan anges.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgUnderskrift Underskrift { get; set; }

        /// <summary>
        /// Nodkälla.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgNodKälla NodKälla { get; set; }

        /// <summary>
        /// Automatiska fält som inte är definerade via klienten.
        /// </summary>
        [DataMember]
        public List<ErrandGenericValueProtectedPatch> Fält { get; set; }

        /// <summary>
        /// Enkla fält som uppdateras på ärendet utan att någon logik behöver triggas.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgFält[] EnklaFält { get; set; }

        /// <summary>
        /// Meddelande.
        /// </summary>
        [DataMember]
        public SparaÄrendeArgMeddelande Meddelande { get; set; }

        /// <summary>
        /// Anger om dubbletter av ärenderader som ej hanterats ska avslutas.
        /// </summary>
        [DataMember]
        public bool ÄrendeRadAvslutaDubletterEjHanterade { get; set; }

        /// <summary>
        /// Data som inte ingår i kontraktet.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        /// <summary>
        /// Skapa ärendet och dess ärenderader utifrån ärendet som skickats med som parameter.
        /// </summary>
        /// <param name="ärendeInfo">Ärendet vars ärenderader som ska åtgärdas tas med.
        /// </param>
        /// <returns>Argument för att skapa ärendet.</returns>
        public static SparaÄrendeArg SkapaFrånBesiktning(ÄrendeInfo ärendeInfo)
        {
            // This loop edits the rows of the passed-in ärendeInfo in place, so the caller's
            // object is changed as well. The row filter must stay identical to the one used for
            // Rader below, or rows would be merged here but not saved, or saved without being
            // merged.
            foreach (var ärenderad in ärendeInfo.Rader.Where(
                         r => r.KällaTill == null && r.Åtgärdas != null && r.Åtgärdas.Åtgärdas))
            {
                string innehåll = null;

                // An empty note counts as no note, so a row with only a specification keeps that
                // text without a leading space.
                if (ärenderad.Beskrivning != null &&
                    !string.IsNullOrEmpty(ärenderad.Beskrivning.Notering))
                {
                    innehåll = ärenderad.Beskrivning.Notering;
                }

                if (ärenderad.Specifikation != null)
                {
                    if (innehåll != null)
                    {
                        // When a row has both texts, the note comes first and the specification
                        // follows after one space. For example, note "A" and specification "B"
                        // become "A B".
                        innehåll += $" {ärenderad.Specifikation.Specifikation}";
                    }
                    else
                    {
                        innehåll = ärenderad.Specifikation.Specifikation;
                    }
                }

                // A row that has neither a note nor a specification is left untouched. It gets no
                // empty specification object.
                if (innehåll != null)
                {
                    if (ärenderad.Specifikation == null)
                    {
                        // A row that had only a note gets a new specification object to hold the
                        // note's text.
                        ärenderad.Specifikation = new ÄrendeRadSpecifikationInfo
                        {
                            Specifikation = innehåll
                        };
                    }
                    else
                    {
                        ärenderad.Specifikation.Specifikation = innehåll;
                    }

                    if (ärenderad.Beskrivning != null)
                    {
                        // The note has already been moved into the specification, so it is cleared
                        // here to keep the text from showing up twice on the new row.
                        ärenderad.Beskrivning.Notering = null;
                    }
                }
            }

            // The argument is built only after the loop, so SparaÄrendeRadArg.SkapaFrån reads each
            // row's merged specification rather than its original text.
            SparaÄrendeArg ärendeArg = new SparaÄrendeArg
            {
                SkapaÄrende = new SparaÄrendeArgSkapa
                {
                    FörälderNodId = ärendeInfo.Avser.Huvudentitet.NodId,
                    ÅtkomstkontrollFrånNodId = ärendeInfo.Avser.Huvudentitet.NodId,
                },
                Klass = new Grund.DataContracts.Change<NodKlassReferens>
                {
                    Ändra = true,
                    Värde = new NodKlassReferens
                    {
                        NodKlassReferensnamn = ärendeInfo.Klass.ÄrendeNodKlassSystemName
                    }
                },
                Kundkoppling = SparaÄrendeArgKundkoppling.SkapaFrån(ärendeInfo.Kundkoppling),
                Rader = ärendeInfo.Rader.Where(
                        i => i.KällaTill == null
                             && i.Åtgärdas != null
                             && i.Åtgärdas.Åtgärdas)
                    .Select(i => SparaÄrendeRadArg.SkapaFrån(i)).ToArray()
            };

            return ärendeArg;
        }

        /// <summary>
        /// Skapa ärendet och dess ärenderader utifrån ärendet som skickats med som parameter.
        /// </summary>
        /// <param name="frånÄrendeInfo">Ärendet som skickats som ska tas med för att skapa det nya utifrån.</param>
        /// <param name="tillÄrendeNodKlassReferensnamn">Nodklassnamn för ärendet som skapas nu.</param>
        /// <returns>Server-side argument för uppskapandet av ärende</returns>
        public static SparaÄrendeArg SkapaFrån(ÄrendeInfo frånÄrendeInfo, string tillÄrendeNodKlassReferensnamn)
        {
            // Avser.Huvudentitet supplies the parent and access-control node for the new case, so
            // a missing value is rejected before any argument is built.
            if (frånÄrendeInfo.Avser == null || frånÄrendeInfo.Avser.Huvudentitet == null)
            {
                throw new ArgumentNullException("Ärendets avser huvudentitet nodid måste anges.");
            }

            // Rows whose KällaTill is set are left out. Every other row of the source case is
            // carried over, whatever its Åtgärdas state. The node class comes from the caller and
            // is not copied from the source case.
            SparaÄrendeArg ärendeArg = new SparaÄrendeArg
            {
                SkapaÄrende = new SparaÄrendeArgSkapa
                {
                    FörälderNodId = frånÄrendeInfo.Avser.Huvudentitet.NodId,
                    ÅtkomstkontrollFrånNodId = frånÄrendeInfo.Avser.Huvudentitet.NodId,
                },
                Klass = new Grund.DataContracts.Change<NodKlassReferens>
                {
                    Ändra = true,
                    Värde = new NodKlassReferens
                    {
                        NodKlassReferensnamn = tillÄrendeNodKlassReferensnamn
                    }
                },
                Typ = new Grund.DataContracts.Change<NodTypReferens>
                {
                    Värde = (NodTypReferens) "Arende"
                },
                Status = new SparaÄrendeArgStatus(),
                Kundkoppling = SparaÄrendeArgKundkoppling.SkapaFrån(frånÄrendeInfo.Kundkoppling),
                Rader = frånÄrendeInfo.Rader.Where(i => i.KällaTill == null).Select(i => SparaÄrendeRadArg.SkapaFrån(i)).ToArray()
            };

            return ärendeArg;
        }

        /// <summary>
        /// Kopiera ett ärende.
        /// Endast de ärenderader som angetts i argumentet tas med.
        /// </summary>
        /// <param name="ärendeInfo">Information för ärendet som kommer användas för att kopiera.</param>
        /// <param name="frånArg">Argumentet som innehåller information för vilka ärenderader som ska kopieras.</param>
        /// <returns>Server-side argument för kopieringen.</returns>
        public static SparaÄrendeArg KopieraFrån(
            ÄrendeInfo ärendeInfo,
            KopieraÄrendeArg frånArg)
        {
            // The parent and access-control node both come from the first row's
            // Avser.Huvudentitet, not from the case's own Avser. When no rows exist,
            // FirstOrDefault leaves both at their default value. A row with a null Avser or
            // Huvudentitet throws here.
            SparaÄrendeArg ärendeArg = new SparaÄrendeArg
            {
                SkapaÄrende = new SparaÄrendeArgSkapa
                {
                    FörälderNodId = ärendeInfo.Rader.Select(x => x.Avser.Huvudentitet.NodId).FirstOrDefault(),
                    ÅtkomstkontrollFrånNodId = ärendeInfo.Rader.Select(x => x.Avser.Huvudentitet.NodId).FirstOrDefault(),
                },
                Klass = new Grund.DataContracts.Change<NodKlassReferens>
                {
                    Ändra = true,
                    Värde = new NodKlassReferens
                    {
                        NodKlassReferensnamn = frånArg.TillÄrendeTypSystemName
                    }
                },
                Kundkoppling = SparaÄrendeArgKundkoppling.SkapaFrån(ärendeInfo.Kundkoppling),
                Rader = ärendeInfo.Rader.Where(i =>
                        i.KällaTill == null &&
                        i.ÄrendeRadId.In(frånArg.RaderAttKopiera))
                    .Select(i => SparaÄrendeRadArg.KopieraFrån(i, frånArg)).ToArray()
            };

            return ärendeArg;
        }
    }
}
