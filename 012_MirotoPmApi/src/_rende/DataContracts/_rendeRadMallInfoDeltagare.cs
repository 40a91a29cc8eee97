/*
 * Describes one participant of a row template, as held in the Deltagare and Lista arrays of
 * ÄrendeRadMallInfo. It carries the participant's role type, the actor and the state of the
 * actor's link. The role type id, role reference name, actor id and the two link flags are wrapped
 * in Change types. The three Beteckning texts for role type, actor and link are plain strings.
 * Every member is marked EmitDefaultValue = false, so a null member is left out of the serialized
 * data; an unset ÄrendeRadAktörId is therefore omitted.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    using Miroto.Pm.Api.Grund.DataContracts;

    /// <summary>
    /// ÄrendeRadMallInfoDeltagare.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadMallInfoDeltagare : IExtensibleDataObject
    {
        /// <inheritdoc cref="ÄrendeRadAktör.Id" />
        [DataMember(EmitDefaultValue = false)]
        public int? ÄrendeRadAktörId { get; set; }

        /// <inheritdoc cref="ÄrendeAktörRollTyp.ÄrendeAktörRollTypId" />
        [DataMember(EmitDefaultValue = false)]
        public ChangeInt ÄrendeAktörRollTypId { get; set; }

        /// <inheritdoc cref="ÄrendeAktörRollTyp.Beteckning" />
        [DataMember(EmitDefaultValue = false)]
        public string ÄrendeAktörRollTypBeteckning { get; set; }

        /// <summary>
        /// Hämtar eller sätter referensnamnet för kontaktrollen.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString ÄrendeAktörRollTypReferensnamn { get; set; }

        /// <inheritdoc cref="Aktör.AktörId" />
        [DataMember(EmitDefaultValue = false)]
        public ChangeLong AktörId { get; set; }

        /// <inheritdoc cref="Aktör.Beteckning" />
        [DataMember(EmitDefaultValue = false)]
        public string AktörBeteckning { get; set; }

        /// <inheritdoc cref="AktörKoppling.Beteckning" />
        [DataMember(EmitDefaultValue = false)]
        public string AktörKopplingBeteckning { get; set; }

        /// <inheritdoc cref="AktörKoppling.Aktiv" />
        [DataMember(EmitDefaultValue = false)]
        public ChangeBool KopplingAktiv { get; set; }

        /// <inheritdoc cref="AktörKoppling.Avslutad" />
        [DataMember(EmitDefaultValue = false)]
        public ChangeBool KopplingAvslutad { get; set; }

        /// <summary>
        /// Keeps members from incoming data that this contract does not declare, so a round trip
        /// through DataContractSerializer writes them back. The explicit implementation keeps it
        /// off the public surface.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
