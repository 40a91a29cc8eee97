/*
 * Declares the synchronous WCF contract for förbrukning: saving a record, listing records, types
 * and sorts, and deleting by id. Every operation declares the same three typed faults for API key,
 * login session and denied access.
 */
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Entitet.DataContracts;
using Miroto.Pm.Api.Felhantering;
using System.ServiceModel;

namespace Miroto.Pm.Api.Ekonomi.ServiceContracts;

[ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",Name = "FastighetFörbrukningService")]
public interface IFastighetFörbrukningService : IFastighetService
{   
      /// <summary>
      /// Returns a SparaÄrendeResultat, a type from the Ärende namespace rather than one specific
      /// to förbrukning.
      /// </summary>
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      SparaÄrendeResultat SparaFörbrukning(SparaFörbrukningArg arg);

      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
   FörbrukningInfo[] HämtaFörbrukningsLista(HämtaFörbrukningListaArg arg);

      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
   FörbrukningTypInfo[] HämtaFörbrukningTypLista(HämtaFörbrukningTypListaArg arg);

      /// <summary>
      /// Needs no argument, so callers get a FörbrukningSortInfo array without supplying any
      /// filter.
      /// </summary>
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
   FörbrukningSortInfo[] HämtaFörbrukningSortLista();
   
      /// <summary>
      /// Returns nothing but remains request-reply because IsOneWay is not set, so the caller waits
      /// for the reply and can still receive the declared faults.
      /// </summary>
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
   void TaBortFörbrukning(int id);
}
