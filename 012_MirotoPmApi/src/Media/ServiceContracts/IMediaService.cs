/*
 * Declares the WCF contract for media attached to case rows. SparaMedia saves changes and returns
 * the resulting ÄrendeRadMediaInfo, and HämtaMediaLista returns a list of them. Both calls are
 * synchronous and declare the same three faults.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Media.DataContracts;

namespace Miroto.Pm.Api.Media.ServiceContracts
{
    /// <summary>
    /// This contract uses the konfiguration namespace, not the fastighet one used by the
    /// marketplace contracts.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.fastighetssystem.example/x1/pm/konfiguration/ws/1", Name = "MediaService")]
    public interface IMediaService : IFastighetService
    {
        /// <summary>
        /// Spara ändringar i media
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        ÄrendeRadMediaInfo SparaMedia(
            SparaMediaArg arg);


        /// <summary>
        /// Returnera attribut från ÄrendeMedia enligt angivet rapportUrl och sorterat efter angiven order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        List<ÄrendeRadMediaInfo> HämtaMediaLista(
            HämtaMediaArg arg);
    }
}
