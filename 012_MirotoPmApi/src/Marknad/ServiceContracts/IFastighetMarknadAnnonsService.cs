/*
 * WCF service contract of nine Task-returning Hämta operations that read MarknadAnnons data. Some
 * take a plain string id, some take an argument contract, and two take nothing. All of them
 * declare the same three typed faults, and the two drawing operations also add
 * OgiltigInmatningFault.
 */
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Marknad.DataContracts;

using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Miroto.Pm.Api.Marknad.ServiceContracts;

/// <summary>
/// Namespace and Name together form the contract's identity for clients. Because the namespace
/// matches the other Fastighet contracts, Name must stay unique among them.
/// </summary>
[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
                 Name      = "FastighetMarknadAnnonsService")]
public interface IFastighetMarknadAnnonsService : IFastighetService
{
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<MarknadAnnonsEgenStatusEnkelInfo> HämtaAnnonsEgenStatusEnkelAsync(string annonsId);

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<HämtaAnnonsStatusInfo> HämtaAnnonsEgenStatusAsync(HämtaAnnonsEgenStatusArg arg);

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<MarknadSamtyckeEgenStatusInfo> HämtaSamtyckeEgenStatusAsync(HämtaSamtyckeEgenStatusArg arg);

   /// <summary>
   /// Both drawing operations take the same HämtaAnnonsRitningArg, so a bad argument reaches the
   /// client as the typed OgiltigInmatningFault.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   [FaultContract(typeof(OgiltigInmatningFault))]
   Task<MarknadAnnonsRitning> HämtaAnnonsRitningAsync(HämtaAnnonsRitningArg arg);

   /// <summary>
   /// An IEnumerable result is enumerated while the reply is serialized, after the method returns,
   /// so a lazy sequence runs at that point.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   [FaultContract(typeof(OgiltigInmatningFault))]
   Task<IEnumerable<MarknadAnnonsRitningInfo>> HämtaAnnonsRitningarAsync(HämtaAnnonsRitningArg arg);

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<MarknadAnnonsTypBevakningInställningInfo> HämtaAnnonsTypBevakningInställningAsync(string annonsId);

   /// <summary>
   /// Returns the same MarknadAnnonsOmrådenInfo type as HämtaAnnonsOmrådenLegacyAsync, but takes a
   /// string id where that operation takes nothing.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<MarknadAnnonsOmrådenInfo> HämtaAnnonsOmrådenAsync(string id);

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<MarknadAnnonsOmrådenInfo> HämtaAnnonsOmrådenLegacyAsync();

   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<MarknadAnnonsIngårkoderInfo> HämtaAnnonsIngårkoderAsync();
}
