/*
 * WCF service contract adding two synchronous operations to those inherited from
 * IFastighetService; both declare the same three typed faults.
 */
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Inläsning.DataContracts;

using System.ServiceModel;

namespace Miroto.Pm.Api.Inläsning.ServiceContracts
{
   /// <summary>
   /// Namespace and Name together form the contract's qualified XML name, so changing either breaks
   /// existing clients.
   /// </summary>
   [ServiceContract(Namespace        = "http://schemas.supplier.example/x1/modus/ws/1",
                    Name             = "FastighetInlasningService")]
   public interface IFastighetInlasningService : IFastighetService
   {
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      void Test();

      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      InläsningUppdateraSidaResultat UppdateraSida(InlästSida sida);
   }
}
