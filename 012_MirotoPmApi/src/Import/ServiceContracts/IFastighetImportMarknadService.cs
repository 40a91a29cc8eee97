using Miroto.Pm.Api.Felhantering; 
using Miroto.Pm.Api.Import.DataContracts; 
using System.Collections.Generic; 
using System.ServiceModel; 
using System.Threading.Tasks; 
 
namespace Miroto.Pm.Api.Import.ServiceContracts 
{ 
    /// <summary> 
    /// Servicegränssnitt för Fastighet - Marknad - Import 
    /// </summary> 
    [ServiceContract(Namespace = Konfig.Namnrymd, Name = "IFastighetMarknadImportService")] 
    public interface IFastighetImportMarknadService : IFastighetService 
    { 
 
        /// <summary> 
        /// Sparar informationen i datakällan. 
        /// </summary> 
        /// <param name="arg">Argumentobjekt med information som ska sparas.</param> 
        /// <returns>Informationsobjekt med utfall.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        Task<MarknadAktörImportResultat> ImporteraMarknadAktörAsync(MarknadAktörImportArg arg); 
 
        /// <summary> 
        /// Sparar informationen i datakällan från kö. 
        /// </summary> 
        /// <param name="args">Argumentobjekt med information som ska sparas.</param> 
        /// <returns>Informationsobjekt med utfall.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        Task<List<MarknadAktörImportKöResultat>> ImporteraMarknadAktörKöAsync(List<MarknadAktörImportArgKö> args); 
    } 
} 
