using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System;
using System.ServiceModel;

namespace Miroto.Pm.Api.NodStruktur.ServiceContracts
{
    /// <summary>
    /// Hanterar data som har med fastighetsstrukturen att göra
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "FastighetNodFastighetsstrukturService")]
    public interface IFastighetNodFastighetsstrukturService : IFastighetService
    {
        #region Hämta data
        /// <summary>
        /// Returnerar all information från tabellen Fastighetsstruktur. Anförda Kolumner kommer från NodStrukturRoll
        /// </summary>
        /// <returns>Array med Informationsobjekt för FastighetsstrukturInfo</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        FastighetsstrukturInfo[] HämtaFastighetsstruktur();

        #endregion

    }
}
