using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.ServiceContracts
{
    /// <summary>
    /// The service Name is FastighetGrafEnhetService, which differs from the interface name.
    /// Clients bind to that Name.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.fastighetssystem.example/x1/pm/fastighet/ws/1", Name = "FastighetGrafEnhetService")]
    public interface IFastighetGrafService : IFastighetService
    {
        /// <summary>
        /// Hämtar alla entiteter för angiven entitet via graf
        /// </summary>        
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]        
        Task<GrafEntitetInfo> HämtaEgenEntitetAsync(
            string id,
            string grafSystemName,
            // Möjlighet att exkludera angiven datatyp, exempelvis undvik att hämta stor mängd gamla kommunikationer / dokument
            List<string> excluderaDataTyp = null
        );
    }
}
