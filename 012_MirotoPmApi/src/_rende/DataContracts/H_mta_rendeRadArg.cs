/*
 * Carries a request argument made of a nullable actor id, a nullable date, one string and a long
 * run of bool flags, each marked as a data member so DataContractSerializer writes and reads it
 * under the contract namespace. The type holds no logic, so every flag is independent: setting a
 * detail flag such as HämtaÄrendeRaderMediaBytes does not set HämtaÄrendeRaderMedia or any other
 * flag. No member gives an Order, so the serializer emits members alphabetically rather than in
 * declaration order. Reordering properties here leaves the wire format unchanged, but renaming one
 * changes it.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Unlike the save arguments, this class does not implement IExtensibleDataObject. Elements
    /// that a sender includes without a matching member are therefore dropped on deserialization
    /// instead of being kept for a round trip.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeRadArg
    {
        /// <summary>
        /// Nullable, so leaving it out of the message deserializes to null rather than 0. Because
        /// EmitDefaultValue stays at its default, a null is still written as an explicit nil
        /// element.
        /// </summary>
        [DataMember]
        public long? AnnanEgenAktörId { get; set; }

        /// <summary>
        /// Null when not supplied; nothing in this type validates or defaults the date.
        /// </summary>
        [DataMember]
        public DateTime? Datum { get; set; }

        /// <summary>
        /// Each bool flag is false unless the sender sets it. False values are still written to the
        /// message because EmitDefaultValue is not turned off.
        /// </summary>
        [DataMember]
        public bool HämtaÄrende { get; set; }

        [DataMember]
        public bool HämtaÄrendeDeltagare { get; set; }

        [DataMember]
        public bool HämtaÄrendeKundKopplingKunder { get; set; }

        [DataMember]
        public bool HämtaÄrendeKundKopplingKunderBorttagna { get; set; }

        [DataMember]
        public bool HämtaAvtalAktörer { get; set; }

        [DataMember]
        public bool HämtaAktörAdressBeräknad { get; set; }

        [DataMember]
        public bool HämtaÄrendeEgenskaper { get; set; }

        [DataMember]
        public bool HämtaÄrendeHistorik { get; set; }

        [DataMember]
        public bool HämtaÄrendeAktivtStegHändelser { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderAvtal { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderAvtalMomsRegistrerad { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderFakturaIngåendeReferens { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderDeltagare { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderDeltagareTemporär { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderDeltagareBorttagna { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderAvserNodstig { get; set; }

        [DataMember]
        public bool HämtaAvserHuvudIdentitet { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderMedia { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderMediaBorttagna { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderMediaBytes { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderAvserNycklar { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderKälla { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderGaranti { get; set; }

        [DataMember]
        public bool HämtaÄrendeFakturaExtern { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderInstallation { get; set; }

        [DataMember]
        public bool HämtaNoteringar { get; set; }

        [DataMember]
        public bool HämtaNoteringarFilInfo { get; set; }

        [DataMember]
        public bool HämtaNoteringarNotifieringAktörInfo { get; set; }

        [DataMember]
        public bool InkluderaBorttagnaNoteringar { get; set; }

        /// <summary>
        /// The only string member. Null and empty are distinct values on the wire, and the type
        /// does not normalise between them.
        /// </summary>
        [DataMember]
        public string HämtaEntitetNoteringTypSystemName { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderAktivtStegHändelser { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderKontrollpunkter { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderKontering { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderKonteringMärkning { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderHistorik { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderÄndring { get; set; }

        [DataMember]
        public bool HämtaEjAvslutadeNoder { get; set; }

        [DataMember]
        public bool HämtaÄrendeMallKonfiguration { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderPrisModell { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderRabatt { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderDebitering { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderÅtgärdDel { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderÅtgärdDelBorttagna { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderÄrendeKlassTidpunktTyp { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderFörbrukningar { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderFörbrukningarBorttagna { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderUnderhållFondTransaktionTyp { get; set; }

        [DataMember]
        public bool HämtaÄrendeRaderEntitetKonversation { get; set; }

        [DataMember]
        public bool BegränsaRadInfoFörPortal { get; set; }
    }
}
