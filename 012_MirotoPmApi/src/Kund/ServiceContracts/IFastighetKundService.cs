/*
 * WCF service contract whose seven Task-returning operations cover saving, reading and searching
 * Kund records and reading, adding, changing and removing their KommunikationMetod entries. Every
 * operation declares the same three typed faults, and its data contracts come from both the Kund
 * and Kommunikation namespaces.
 */
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Kommunikation.DataContracts;
using Miroto.Pm.Api.Kund.DataContracts;

using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Miroto.Pm.Api.Kund.ServiceContracts
{
   /// <summary>
   /// Shares its XML namespace with other Fastighet contracts, so the Name value is what keeps this
   /// contract distinct for clients.
   /// </summary>
   [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1",
                    Name      = "FastighetKundService")]
   public interface IFastighetKundService : IFastighetService
   {
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      Task<SparaNyKundResultatData> SparaKundAsync(SparaKundApiArg arg);

      /// <summary>
      /// The default operation name comes from the method name, so renaming this method changes
      /// what clients call, with or without an Async suffix.
      /// </summary>
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      Task<KundItem> LäsKund(HämtaKundArg arg);

      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      Task<KunderList> SökKunderLista(HämtaKunderArg arg);

      /// <summary>
      /// The List result is serialized as a collection, and generated clients may receive it as an
      /// array.
      /// </summary>
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      Task<List<KunderListItemKommunikationMetod>> LäsKommunikationsMetoderFörKund(HämtaKommunikationMetoderArg arg);

      /// <summary>
      /// The add, change and remove operations each take their own argument contract and reply only
      /// with a string.
      /// </summary>
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      Task<string> LäggTillKundKommunikationMetodAsync(LäggTillKundKommunikationMetodArg arg);

      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      Task<string> ÄndraKundKommunikationMetodAsync(ÄndraKundKommunikationMetodArg arg);

      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      Task<string> TaBortKundKommunikationMetodAsync(TabortKundKommunikationMetodArg arg);
   }
}
