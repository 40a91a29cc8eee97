/*
 * Declares a WCF contract with one task-based operation that takes a
 * SkapaHyresgästförslagFrånBfsArg and returns no value.
 */
using Miroto.Pm.Api.FastighetUthyrning.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Fastighetsdata.DataContracts;
using Miroto.Pm.Api.Entitet.DataContracts;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Grund.DataContracts;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Miroto.Pm.Api.FastighetUthyrning.ServiceContracts;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "IFastighetUthyrningervice")]
public interface IFastighetUthyrningService : IFastighetService
{
   /// <summary>
   /// Besides the three shared faults, this operation declares OgiltigInmatningFault, so clients
   /// can catch it as a fourth typed fault.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   [FaultContract(typeof(OgiltigInmatningFault))]
   Task SkapaHyresgästförslagFrånBfsAsync(SkapaHyresgästförslagFrånBfsArg arg);
}
