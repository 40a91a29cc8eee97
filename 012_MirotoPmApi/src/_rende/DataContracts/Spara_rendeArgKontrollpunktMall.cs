/*
 * Save argument for a checkpoint template: every ÄrendeKontrollpunktMallInfo field plus extension
 * data, so unknown incoming members survive a round trip.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeArgKontrollpunktMall
        : ÄrendeKontrollpunktMallInfo, IExtensibleDataObject
    {

        /// <inheritdoc />
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get;
            set;
        }
    }
}
