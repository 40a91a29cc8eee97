/*
 * Declares the WCF contract for fetching ModellInfo items, one at a time or in bulk, from model
 * references plus shared HämtaModellArg options. Clients see it as FastighetModellService in the
 * konfiguration namespace.
 */
using System.ServiceModel;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Felhantering;

namespace Miroto.Pm.Api.Core.ServiceContracts;

[ServiceContract(
   Namespace = "http://schemas.vendor.example/x1/pm/konfiguration/ws/1",
   Name = "FastighetModellService")]
public interface IFastighetModellService : IFastighetService
{
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   ModellInfo HämtaModell(HämtaModellReferensArg modellReferens, HämtaModellArg arg);

   /// <summary>
   /// Returns a Dictionary keyed by long, which the data contract serializer sends as a list of
   /// key/value pairs.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   System.Collections.Generic.Dictionary<long, ModellInfo> HämtaModellLista(HämtaModellReferensArg[] modellReferensLista, HämtaModellArg arg);
}
