using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// Måste vara samma som värden i Miroto.Pm.Apps.Signering.Model.SigneringDokumentRad.DokumentTyp (på grund av js)
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
    public enum SigneringDokumentTypReferens
    {
        /// <summary>
        /// The explicit numbers must match the js side. Add new types with new numbers and do not
        /// reuse existing ones.
        /// </summary>
        [EnumMember]
        Original = 12,

        [EnumMember]
        Undertecknad = 13,

    }
}
