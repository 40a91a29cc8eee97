/*
 * Top-level argument for saving an ärende note. Its one member wraps the note details, and unknown
 * incoming members are kept in ExtensionData.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    

    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeNoteringArg : IExtensibleDataObject
    {
        /// <summary>
        /// Representerar typen av argumentinformation som skickas till SparaÄrendeNotering.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SparaÄrendeNoteringArgNotering sparaÄrendeNoteringArgNotering
        {
            // EmitDefaultValue is false, so a null value is omitted from the message rather than
            // written as nil.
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
