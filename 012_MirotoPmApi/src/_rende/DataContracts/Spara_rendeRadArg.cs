/*
 * Describes the saving of one ärende row as a set of optional sections, and builds such arguments
 * from an existing ÄrendeRadInfo. SkapaFrån turns a read row into a creation argument that carries
 * most of its content. KopieraFrån builds a creation argument for a copy, where the caller's
 * KopieraÄrendeArg flags choose which sections come along and every other section stays null. Both
 * set SkapaÄrendeRad, leave ÄndraÄrendeRad null, and record the source row id both in Källa and in
 * SkapadFrånÄrendeRadId.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Core.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArg : IExtensibleDataObject
    {
        /// <summary>
        /// SkapaÄrendeRad and ÄndraÄrendeRad are alternative row targets; both factory methods
        /// below fill only SkapaÄrendeRad, with an empty instance.
        /// </summary>
        [DataMember] public SparaÄrendeRadArgSkapa SkapaÄrendeRad { get; set; }
        [DataMember] public SparaÄrendeRadArgÄndra ÄndraÄrendeRad { get; set; }
        [DataMember] public SparaÄrendeRadStatus Status { get; set; }
        [DataMember] public SparaÄrendeRadArgAvser Avser { get; set; }
        [DataMember] public SparaÄrendeRadArgDeltagare[] Deltagare { get; set; }
        /// <summary>
        /// Same element type as Deltagare; SkapaFrån fills it from the row's temporary participants
        /// but does not set AutomatisktHanterad, which keeps its default.
        /// </summary>
        [DataMember] public SparaÄrendeRadArgDeltagare[] DeltagareTemporär { get; set; }
        [DataMember] public SparaÄrendeRadArgNyckelhantering Nyckelhantering { get; set; }
        [DataMember] public SparaÄrendeRadArgPrioritet Prioritet { get; set; }
        [DataMember] public SparaÄrendeRadArgBeskrivning Beskrivning { get; set; }
        [DataMember] public SparaÄrendeRadArgSpecifikation Specifikation { get; set; }
        [DataMember] public SparaÄrendeRadArgFörbrukning Förbrukning { get; set; }
        [DataMember] public SparaÄrendeRadArgÅtgärd Åtgärd { get; set; }
        [DataMember] public SparaÄrendeRadArgNodÅtgärd NodÅtgärd { get; set; }
        [DataMember] public SparaÄrendeRadArgÅtgärdas Åtgärdas { get; set; }
        [DataMember] public SparaÄrendeRadArgProcess Process { get; set; }
        [DataMember] public SparaÄrendeRadArgMedia[] Media { get; set; }
        [DataMember] public SparaÄrendeRadArgNotering[] Noteringar { get; set; }
        [DataMember] public SparaÄrendeRadArgÄrendeRadByggdelskomponent SparaÄrendeRadByggdelskomponent { get; set; }
        [DataMember] public SparaÄrendeRadArgAvrapportera Avrapportera { get; set; }
        [DataMember] public SparaÄrendeRadArgDebitering Debitering { get; set; }
        [DataMember] public SparaÄrendeRadArgPrisModell PrisModell { get; set; }
        [DataMember] public SparaÄrendeRadArgPris Rabatt { get; set; }
        [DataMember] public SparaÄrendeRadArgGrupp Grupp { get; set; }
        [DataMember] public SparaÄrendeRadArgKälla Källa { get; set; }
        [DataMember] public ÄrendeRadMallInfo Mall { get; set; }
        /// <summary>
        /// Holds the same source id as Källa.FrånÄrendeRadId; both factory methods set the two from
        /// ärendeRadInfo.ÄrendeRadId.
        /// </summary>
        [DataMember] public int? SkapadFrånÄrendeRadId { get; set; }
        [DataMember] public string Nummer { get; set; }
        [DataMember] public SparaÄrendeRadArgRadNummer RadNummer { get; set; }
        [DataMember] public SparaExchangeArg Exchange { get; set; }
        [DataMember] public SparaÄrendeRadArgInstallation Installation { get; set; }
        [DataMember] public SparaÄrendeRadGaranti Garanti { get; set; }
        [DataMember] public SparaÄrendeRadArgÄndring ÄndringKälla { get; set; }
        [DataMember] public SparaÄrendeRadDublettArg[] DubletterAttAvsluta { get; set; }
        [DataMember] public SparaÄrendeRadArgSignerad Signerad { get; set; }
        [DataMember] public SparaÄrendeRadArgKontering Kontering { get; set; }
        [DataMember] public SparaÄrendeRadArgÅtgärdDel[] ÅtgärdDel { get; set; }
        [DataMember] public SparaÄrendeRadArgFakturaIngåendeReferens ÄrendeRadFakturaIngåendeReferens { get; set; }
        /// <summary>
        /// EmitDefaultValue = false leaves this member out of the serialized output when it is
        /// null, whereas the other members are written even when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public SparaÄrendeRadArgFakturaUtgående FakturaUtgående { get; set; }
        [DataMember] public SparaÄrendeRadArgFakturering Fakturering { get; set; }
        [DataMember] public SparaÄrendeRadArgTidpunkt[] Tidpunkt { get; set; }
        [DataMember] public SparaÄrendeRadArgUnderhållFondTransaktionTyp ÄrendeRadUnderhållFondTransaktionTyp { get; set; }

        /// <summary>
        /// ärendeRadInfo and its Status must be non-null, because both are dereferenced without a
        /// check. Content sections are mapped through each section type's own SkapaFrån. Deltagare
        /// and DeltagareTemporär may be null and then stay null, but every element in them needs a
        /// non-null Aktör for its AktörId to be read. Participants keep their existing
        /// ÄrendeRadAktörId.
        /// </summary>
        public static SparaÄrendeRadArg SkapaFrån(ÄrendeRadInfo ärendeRadInfo)
        {
            // Inkommen falls back to the current local time. For example, a source with Inkommen
            // null gets DateTime.Now, while KlarSenast, PlaneradKlar and PlaneradStart are copied
            // as they are, including null.
            var ärendeRadArg = new SparaÄrendeRadArg
            {
                SkapaÄrendeRad = new SparaÄrendeRadArgSkapa(),
                Status = new SparaÄrendeRadStatus
                {
                    Inkommen = ärendeRadInfo.Status.Inkommen ?? DateTime.Now,
                    KlarSenast = ärendeRadInfo.Status.KlarSenast,
                    PlaneradKlar = ärendeRadInfo.Status.PlaneradKlar,
                    PlaneradStart = ärendeRadInfo.Status.PlaneradStart,
                },
                Avser = SparaÄrendeArgAvser.SkapaFrån(ärendeRadInfo.Avser),
                Beskrivning = SparaÄrendeRadArgBeskrivning.SkapaFrån(ärendeRadInfo.Beskrivning),
                Åtgärd = SparaÄrendeRadArgÅtgärd.SkapaFrån(ärendeRadInfo.Åtgärd),
                PrisModell = SparaÄrendeRadArgPrisModell.SkapaFrån(ärendeRadInfo.Prismodell),
                Rabatt = SparaÄrendeRadArgPris.SkapaFrån(ärendeRadInfo.Rabatt),
                Noteringar = SparaÄrendeRadArgNotering.SkapaFrån(ärendeRadInfo.Noteringar),
                Nyckelhantering = SparaÄrendeRadArgNyckelhantering.SkapaFrån(ärendeRadInfo.Nyckelhantering),
                Tidpunkt = SparaÄrendeRadArgTidpunkt.SkapaFrån(ärendeRadInfo.ÄrendeRadÄrendeTidpunkt),
                Prioritet = SparaÄrendeRadArgPrioritet.SkapaFrån(ärendeRadInfo.Prioritet),
                Specifikation = SparaÄrendeRadArgSpecifikation.SkapaFrån(ärendeRadInfo.Specifikation),
                Deltagare = ärendeRadInfo.Deltagare == null ? null :
                    ärendeRadInfo.Deltagare.Select(i => new SparaÄrendeRadArgDeltagare
                    {
                        ÄrendeRadAktörId = i.ÄrendeRadAktörId,
                        AktörId = i.Aktör.AktörId,
                        AutomatisktHanterad = i.ÄrAutomatisktHanterad,
                        KopplingAktiv = i.ÄrDirektkopplad,
                        KopplingAvslutad = i.ÄrAvslutad,
                        Notering = i.Notering,
                        ÄrendeAktörRollTypId = i.AktörRollTypId,
                        ÄrendeAktörRollTypReferensnamn = i.AktörRollTypReferensnamn,
                    }).ToArray(),
                DeltagareTemporär = ärendeRadInfo.DeltagareTemporär == null ? null :
                    ärendeRadInfo.DeltagareTemporär.Select(i => new SparaÄrendeRadArgDeltagare
                    {
                        ÄrendeRadAktörId = i.ÄrendeRadAktörId,
                        AktörId = i.Aktör.AktörId,
                        KopplingAktiv = i.ÄrDirektkopplad,
                        KopplingAvslutad = i.ÄrAvslutad,
                        Notering = i.Notering,
                        ÄrendeAktörRollTypId = i.AktörRollTypId,
                        ÄrendeAktörRollTypReferensnamn = i.AktörRollTypReferensnamn,
                    }).ToArray(),
                Källa = new SparaÄrendeRadArgKälla
                {
                    FrånÄrendeRadId = ärendeRadInfo.ÄrendeRadId,
                },
                SkapadFrånÄrendeRadId = ärendeRadInfo.ÄrendeRadId,
            };

            return ärendeRadArg;
        }

        /// <summary>
        /// Builds a creation argument for a copy of a row. frånArg and ärendeRadInfo.Status must be
        /// non-null. Deltagare, DeltagareTemporär, PrisModell, Rabatt, Prioritet and Tidpunkt are
        /// never set here, unlike in SkapaFrån. Beskrivning, Åtgärd and Noteringar depend only on
        /// their flags. Nyckelhantering, Specifikation and the incoming invoice reference also need
        /// a non-null source. For example, KopieraÄrendeRadSpecifikation true with Specifikation
        /// null yields a null Specifikation.
        /// </summary>
        public static SparaÄrendeRadArg KopieraFrån(ÄrendeRadInfo ärendeRadInfo, KopieraÄrendeArg frånArg)
        {
            // Unlike SkapaFrån, Inkommen is always the current time and the source's value is
            // ignored. Borttagen and Temporär are explicitly false.
            SparaÄrendeRadArg ärendeRadArg = new SparaÄrendeRadArg
            {
                SkapaÄrendeRad = new SparaÄrendeRadArgSkapa(),
                //Kopiera"nytt" status förutom Klardatum
                Status = new SparaÄrendeRadStatus
                {
                    Borttagen = false,
                    Temporär = false,
                    Inkommen = DateTime.Now,
                    PlaneradStart = ärendeRadInfo.Status.PlaneradStart,
                    PlaneradKlar = ärendeRadInfo.Status.PlaneradKlar,
                    KlarSenast = ärendeRadInfo.Status.KlarSenast
                },
                SkapadFrånÄrendeRadId = ärendeRadInfo.ÄrendeRadId,
                Avser = SparaÄrendeArgAvser.SkapaFrån(ärendeRadInfo.Avser),
                Beskrivning = frånArg.KopieraÄrendeRadBeskrivning ? 
                    SparaÄrendeRadArgBeskrivning.SkapaFrån(ärendeRadInfo.Beskrivning) : null,
                Åtgärd = frånArg.KopieraÄrendeRadÅtgärd ? 
                    SparaÄrendeRadArgÅtgärd.SkapaFrån(ärendeRadInfo.Åtgärd) : null,
                Noteringar = frånArg.KopieraÄrendeRadNoteringar ?
                    SparaÄrendeRadArgNotering.SkapaFrån(ärendeRadInfo.Noteringar) : null,
                Nyckelhantering = frånArg.KopieraÄrendeRadNyckelHantering && ärendeRadInfo.Nyckelhantering != null
                    ? new SparaÄrendeRadArgNyckelhantering
                    {
                     NyckelhanteringTypId = ärendeRadInfo.Nyckelhantering.NyckelhanteringTypId,
                     Notering = ärendeRadInfo.Nyckelhantering.Notering
                    } : null,
                Specifikation = frånArg.KopieraÄrendeRadSpecifikation && ärendeRadInfo.Specifikation != null
                    ? new SparaÄrendeRadArgSpecifikation
                    {
                        Specifikation = ärendeRadInfo.Specifikation.Specifikation
                    }
                    : null,
                ÄrendeRadFakturaIngåendeReferens = frånArg.KopieraÄrendeRadFakturaIngåendeRef &&
                                                   ärendeRadInfo.FakturaIngåendeReferenser != null
                    ? new SparaÄrendeRadArgFakturaIngåendeReferens()
                    {
                        Id = ärendeRadInfo.FakturaIngåendeReferenser.ÄrendeRadFakturaIngåendeReferensId,
                        Borttagen = ärendeRadInfo.FakturaIngåendeReferenser.Borttagen,
                        Nummer = ärendeRadInfo.FakturaIngåendeReferenser.Nummer,
                        SkickaTillAktörId = ärendeRadInfo.FakturaIngåendeReferenser.SkickaTillAktörId
                    }
                    : null,
                Källa = new SparaÄrendeRadArgKälla
                {
                    FrånÄrendeRadId = ärendeRadInfo.ÄrendeRadId,
                }
            };
            return ärendeRadArg;
        }

        /// <summary>
        /// Keeps incoming members that this class does not declare, so they are written out again
        /// on reserialization.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
