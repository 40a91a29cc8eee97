/*
 * Declares a WCF contract with one synchronous operation that takes a batch of
 * SparaFastighetsdataArg items and returns an array of long values.
 */
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Fastighetsdata.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Felhantering;
using System.ServiceModel;

namespace Miroto.Pm.Api.Fastighetsdata.ServiceContracts;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "FastighetsdataService")]
public interface IFastighetsdataService : IFastighetService
{
   /// <summary>
   /// Input and output are both arrays, so one call covers many items.
   /// </summary>
   [OperationContract]
   [FaultContract(typeof(OgiltigApiNyckelFault))]
   [FaultContract(typeof(OgiltigInloggningssessionFault))]
   [FaultContract(typeof(ÅtkomstNekadFault))]
   long[] SparaFastighetsdata(SparaFastighetsdataArg[] arg);
}
