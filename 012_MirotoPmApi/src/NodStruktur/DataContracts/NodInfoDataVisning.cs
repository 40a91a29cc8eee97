/*
 * Eight independent VisasAv string members with no checks or defaults. Any of them may be null,
 * and a null member is still written as nil because EmitDefaultValue is left at its default.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataVisning
    {
        [DataMember]
        public string VisasAvNamn { get; set; }
        [DataMember]
        public string VisasAvKundnummer { get; set; }
        [DataMember]
        public string VisasAvTelefonnr { get; set; }
        [DataMember]
        public string VisasAvTelefonnrArbete { get; set; }
        [DataMember]
        public string VisasAvMobilnr { get; set; }
        [DataMember]
        public string VisasAvEpost { get; set; }
        [DataMember]
        public string VisasAvRoll { get; set; }
        [DataMember]
        public string VisasAvNotering { get; set; }
    }
}
