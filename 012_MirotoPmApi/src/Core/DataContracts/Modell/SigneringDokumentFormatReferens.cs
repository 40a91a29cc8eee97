using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// Måste vara samma som värden i Miroto.Pm.Apps.Signering.Model.SigneringDokumentRad.DokumentFormat (på grund av js)
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
    public enum SigneringDokumentFormatReferens
    {
        /// <summary>
        /// The numeric values are part of the contract and must match the values the js side
        /// expects, so never renumber them.
        /// </summary>
        [EnumMember]
        Fil = 21,

        [EnumMember]
        Text = 31,

        [EnumMember]
        TextKort = 32,

        [EnumMember]
        DefinitionJson = 41,
    }
}
