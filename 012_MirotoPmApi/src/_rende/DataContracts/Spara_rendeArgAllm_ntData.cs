/*
 * Save argument that inherits every member of ÄrendeAllmäntDataInfo and adds
 * IExtensibleDataObject, so unknown incoming members survive a deserialize and serialize round
 * trip.
 */
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class SparaÄrendeArgAllmäntData : ÄrendeAllmäntDataInfo, IExtensibleDataObject
    {
        #region IExtensibleDataObject Members

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        #endregion
    }
}
