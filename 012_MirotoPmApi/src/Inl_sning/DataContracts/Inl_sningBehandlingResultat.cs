using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Inläsning.DataContracts
{
    /// <summary>
    /// Uses the Modus namespace, not the Miroto one used by the other contracts.
    /// </summary>
    [DataContract(Namespace = Constant.ModusDataNamespace)]
    public class InläsningBehandlingResultat
    {
        [DataMember] public int? UtskrivenAvLoginId { get; set; }
        [DataMember] public DateTime? UtskrivenDatum { get; set; }
        [DataMember] public string DokumentBeteckning { get; set; }
        [DataMember] public string DokumentAvser { get; set; }
        /// <summary>
        /// Page number as a short.
        /// </summary>
        [DataMember] public short Sida { get; set; }
        /// <summary>
        /// EntitetId and EntitetTyp together name the entity the page was matched to; both may be
        /// null.
        /// </summary>
        [DataMember] public long? EntitetId { get; set; }
        [DataMember] public string EntitetTyp { get; set; }
    }
}
