/*
 * Declares the WCF contract for prisdel data: fetching types, models and prisdelar singly or as
 * lists, saving prisdelar and models, and running a calculation. Most operations return Task. List
 * fetches return dictionaries keyed by int for types and by long for prisdelar.
 */
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Entitet.DataContracts;
using Miroto.Pm.Api.Felhantering;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Miroto.Pm.Api.Ekonomi.ServiceContracts;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",Name = "FastighetPrisdelService")]
public interface IFastighetPrisdelService : IFastighetService
{   
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<PrisdelTypInfo> HämtaPrisdelTypAsync(int prisdelTypId, HämtaPrisdelTypArg arg);
   
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<PrisdelModelInfo> HämtaPrisdelModellAsync(int modellId, HämtaPrisdelModelArg arg);
   
   /// <summary>
   /// Takes an int array of type ids and returns a dictionary keyed by int, using the same
   /// HämtaPrisdelTypArg as the single fetch.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<Dictionary<int,PrisdelTypInfo>> HämtaPrisdelTypListaAsync(int[] prisdelTypId, HämtaPrisdelTypArg arg);
   
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<PrisdelInfo> HämtaPrisdelAsync(long prisdelId, HämtaPrisdelArg arg);

   /// <summary>
   /// The only synchronous operation here. WCF strips the Async suffix from HämtaPrisdelListaAsync
   /// below, so both methods describe the same HämtaPrisdelLista operation and must keep matching
   /// parameters and return type.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Dictionary<long, PrisdelInfo> HämtaPrisdelLista(long[] prisdelId, HämtaPrisdelArg arg);
   
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<Dictionary<long, PrisdelInfo>> HämtaPrisdelListaAsync(long[] prisdelId, HämtaPrisdelArg arg);
   
   /// <summary>
   /// Saving a prisdel and saving a model return separate result types, SparaPrisdelResultat and
   /// SparaPrisdelModellResultat.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<SparaPrisdelResultat> SparaPrisdelAsync(SparaPrisdelArg arg);
   
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<SparaPrisdelModellResultat> SparaPrisdelModellAsync(SparaPrisdelModellArg arg);
   
   /// <summary>
   /// Exposed on the wire as BeräknaPrisdelLista once WCF removes the Async suffix.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   Task<BeräknaPrisdelResultat> BeräknaPrisdelListaAsync(BeräknaPrisdelArg arg);
}
