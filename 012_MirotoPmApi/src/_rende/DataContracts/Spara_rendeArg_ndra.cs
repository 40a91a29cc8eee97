/*
 * Identifies the ärende to change and converts implicitly to SparaNodArgÄndra, where ÄrendeId
 * becomes NodId; ÄrendeMallId and UppdateraÅtkomstkontroll are not carried into the node argument.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgÄndra : IExtensibleDataObject
    {
        [DataMember] public long ÄrendeId { get; set; }
        [DataMember] public long? ÄrendeMallId { get; set; }
        [DataMember] public bool UppdateraÅtkomstkontroll { get; set; }

        public static implicit operator Miroto.Pm.Api.NodStruktur.DataContracts.SparaNodArgÄndra(
            SparaÄrendeArgÄndra v)
        {
            // Null converts to null instead of to a node argument with NodId 0.
            if (v == null)
            {
                return null;
            }

            return new Miroto.Pm.Api.NodStruktur.DataContracts.SparaNodArgÄndra
            {
                NodId = v.ÄrendeId,
            };
        }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
