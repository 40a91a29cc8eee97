/*
 * Save arguments for an ÄrendeMall configuration. Because EmitDefaultValue is false, null ids and
 * a false FöljBefintligNodstruktur are left out of the output, so a receiver cannot tell false
 * apart from absent.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeArgÄrendeMallKonfiguration : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public long? ÄrendeMallId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int? NodKlassPaketÄrendeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool FöljBefintligNodstruktur { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
