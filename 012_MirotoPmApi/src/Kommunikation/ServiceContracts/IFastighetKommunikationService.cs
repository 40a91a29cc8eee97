/*
 * WCF service contract adding one Task-returning operation, LäsKommunikationMetoderAsync, to those
 * inherited from IFastighetService.
 */
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Kommunikation.DataContracts;

using System.ServiceModel;
using System.Threading.Tasks;

namespace Miroto.Pm.Api.Kommunikation.ServiceContracts
{
   [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
                    Name      = "FastighetKommunikationService")]
   public interface IFastighetKommunikationService : IFastighetService
   {
      /// <summary>
      /// Returning Task lets the implementation finish asynchronously without holding a thread,
      /// while clients still see an ordinary request and reply.
      /// </summary>
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      Task<KommunikationMetoder> LäsKommunikationMetoderAsync(HämtaKommunikationMetodTypArg arg);
   }
}
