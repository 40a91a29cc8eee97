/*
 * Request arguments that select a NodKlassId, with the flags VisaHistorik and VisaBorttagna. Every
 * member is serialized, so unset values go out as 0 and false.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeinställningArgLeverantörPris
    {
        [DataMember]
        public int NodKlassId { get; set; }

        [DataMember]
        public bool VisaHistorik { get; set; }

        [DataMember]
        public bool VisaBorttagna { get; set; }
    }
}
