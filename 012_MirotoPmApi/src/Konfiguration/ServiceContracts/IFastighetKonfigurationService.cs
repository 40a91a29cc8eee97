/*
 * WCF service contract of five synchronous operations: saving and reading KonfigurationInfo,
 * reading and saving grid settings, and listing ObjektTypInfo entries. Every operation declares
 * the same three typed faults.
 */
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Konfiguration.DataContracts;
using System.ServiceModel;

namespace Miroto.Pm.Api.Konfiguration.ServiceContracts
{
   /// <summary>
   /// This namespace differs from the one shared by the Kommunikation, Kontering, Kund and
   /// MarknadAnnons contracts. Clients identify the contract by Namespace and Name together, so
   /// changing either breaks them.
   /// </summary>
   [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/konfiguration/ws/1",
                    Name = "FastighetKonfigurationService")]
   public interface IFastighetKonfigurationService : IFastighetService
   {
      #region Konfiguration

      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      KonfigurationInfo SparaKonfiguration(SparaKonfigurationArg arg);

      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      KonfigurationInfo HämtaKonfiguration(HämtaKonfigurationArg arg);

      #endregion Konfiguration

      #region Grid

      /// <summary>
      /// The parameter name GridSystemname becomes the element name in the request message, so
      /// renaming it changes the wire contract.
      /// </summary>
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      GridInställningInfo HämtaGridSettings(string GridSystemname);

      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      void SparaGridSettings(GridInställningInfo arg);

      #endregion Grid

      #region ObjektTyp

      /// <summary>
      /// Takes no arguments and returns an array, which is serialized as a repeated-element
      /// collection.
      /// </summary>
      [OperationContract]
      [FaultContract(typeof(OgiltigApiNyckelFault))]
      [FaultContract(typeof(OgiltigInloggningssessionFault))]
      [FaultContract(typeof(ÅtkomstNekadFault))]
      ObjektTypInfo[] HämtaObjektTyper();

      #endregion ObjektTyp
   }
}
