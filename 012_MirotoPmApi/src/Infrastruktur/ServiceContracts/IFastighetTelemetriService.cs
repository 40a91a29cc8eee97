using Miroto.Pm.Api.Felhantering; 
using System.ServiceModel; 
 
namespace Miroto.Pm.Api.Infrastruktur.ServiceContracts 
{ 
    /// <summary> 
    /// Kontrakt för telemetriservice (sparning av händelseinformation). 
    /// </summary> 
    [ServiceContract(Namespace = Konfig.Namnrymd, Name = "FastighetTelemetriService")] 
    public interface IFastighetTelemetriService : IFastighetService 
    { 
        /// <summary> 
        /// Tom operation som gör att kontraktet har en endpoint. 
        /// </summary> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        void Dummy(); 
    } 
} 
