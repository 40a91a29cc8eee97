namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    /// <summary>
    /// Representerar ärendearg för kontrollpunktsutlåtandeklassgrupp.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeArgKontrollpunktUtlåtandeKlassGrupp
        : ÄrendeKontrollpunktUtlåtandeKlassGruppInfo
    {

    }
}
