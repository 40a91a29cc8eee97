/*
 * Note details for a save: the note type as an EntitetNoteringTypInfo from the Grund contracts,
 * omitted when null, plus extension data for round-tripping unknown members.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using Miroto.Pm.Api.Grund.DataContracts;
    using System.Runtime.Serialization;

    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeNoteringArgNotering : IExtensibleDataObject
    {
        /// <summary>
        /// NoteringsTypReferens id
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public EntitetNoteringTypInfo typ
        {
            get;
            set;
        }   

        /// <inheritdoc />
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get;
            set;
        }
    }
}
