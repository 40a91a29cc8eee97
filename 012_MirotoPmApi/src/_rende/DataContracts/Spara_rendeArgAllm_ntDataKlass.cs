/*
 * Save argument that inherits ÄrendeAllmäntDataKlassInfo and implements IExtensibleDataObject
 * explicitly, so ExtensionData stays off the public surface while still keeping unknown members.
 */
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class SparaÄrendeArgAllmäntDataKlass : ÄrendeAllmäntDataKlassInfo, IExtensibleDataObject
    {
        #region IExtensibleDataObject Members

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        #endregion
    }
}
