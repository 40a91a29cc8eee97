/*
 * Save argument for a row's building component. By the member's own note, a null
 * ByggdelskomponentTemp means no change. Extension data keeps members unknown to this contract on
 * a round trip.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    /// <summary>
    /// Representerar ärenderadarg för byggdelskomponent.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeRadArgÄrendeRadByggdelskomponent : IExtensibleDataObject
    {
   
        ///<see cref="ÄrendeRadInfo.ByggdelskomponentTemp"/>.
        ///null innebär inga förändringar
        [DataMember]
        public ÄrendeRadByggdelskomponentTempInfo ByggdelskomponentTemp
        {
            get;
            set;
        }

        /// <inheritdoc />
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get;
            set;
        }
    }
}
