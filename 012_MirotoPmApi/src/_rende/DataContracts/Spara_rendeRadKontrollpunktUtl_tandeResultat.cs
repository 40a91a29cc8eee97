/*
 * Save result for a control point statement. It pairs a statement id with an optional
 * BorttagenÄrendeRadId and keeps unknown members through IExtensibleDataObject.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class SparaÄrendeRadKontrollpunktUtlåtandeResultat : IExtensibleDataObject
    {
        [DataMember]
        public long ÄrendeKontrollpunktUtlåtandeId { get; set; }

        [DataMember]
        public int? BorttagenÄrendeRadId { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }

}
