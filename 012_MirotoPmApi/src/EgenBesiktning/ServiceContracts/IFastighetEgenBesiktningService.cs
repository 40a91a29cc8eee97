/*
 * Declares a task-based WCF contract with two fetch operations, one for an EgenBesiktningList and
 * one for an EgenBesiktningProtokoll. Each operation declares the three shared typed faults.
 */
using Miroto.Pm.Api.EgenBesiktning.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Entitet.DataContracts;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Grund.DataContracts;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Miroto.Pm.Api.EgenBesiktning.ServiceContracts;

/// <summary>
/// Clients see this contract as FastighetRonderingService in the fastighet namespace, not by the
/// interface name.
/// </summary>
[ServiceContract(
   Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
   Name = "FastighetRonderingService")]
public interface IFastighetEgenBesiktningService : IFastighetService
{
   /// <summary>
   /// WCF names a Task-returning operation without its Async suffix, so the operation is called
   /// HämtaEgenBesiktning on the wire.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<EgenBesiktningList> HämtaEgenBesiktningAsync(HämtaEgenBesiktningListaArg arg);
   
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<EgenBesiktningProtokoll> HämtaEgenBesiktningProtokollAsync(HämtaEgenBesiktningArgProtokoll arg);
}
