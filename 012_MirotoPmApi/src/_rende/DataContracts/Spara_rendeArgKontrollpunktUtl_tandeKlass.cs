/*
 * Save argument for a checkpoint statement class, using the base contract's fields.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    /// <summary>
    /// Representerar ärendearg för kontrollpunktsutlåtandeklass.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeArgKontrollpunktUtlåtandeKlass
        : ÄrendeKontrollpunktUtlåtandeKlassInfo
    {

        /// <inheritdoc cref="ÄrendeKontrollpunktUtlåtandeKlassInfo.Klassificiering"/>
        [DataMember]
        public short Klassificiering
        {
            // Hides the base's nullable short? Klassificiering with a non-nullable short, so
            // through this type an unset value reads as 0 rather than null.
            get;
            set;
        }
    }
}
