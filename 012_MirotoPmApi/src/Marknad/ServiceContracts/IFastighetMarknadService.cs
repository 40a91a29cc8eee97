using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Talranor.Files;
using Talranor.Sessions;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Marknad.DataContracts;

namespace Miroto.Pm.Api.Marknad.ServiceContracts
{
    [ServiceContract(Namespace = "http://schemas.fastighetssystem.example/x1/pm/fastighet/ws/1", Name = "FastighetMarknadService")]
    public interface IFastighetMarknadService : IFastighetService
    {
        /// <summary>
        /// Hämta inställningar för marknadsaktörsprofil, det vill säga vilka fält som aktören ska fylla i
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<MarknadAktörProfilInställningar> HämtaMarknadAktörProfilInställningarAsync(
            DataContracts.HämtaEgenMarknadAktörProfilInställningarArg arg);

        /// <summary>
        /// Hämtar marknadsaktör profil med tillhörande aktörinfo
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<MarknadAktörProfil> HämtaEgenMarknadAktörProfilAsync(
            DataContracts.HämtaEgenMarknadAktörProfilArg arg);

        /// <summary>
        /// Spara marknadsaktörens profil med tillhörande aktörinfo
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SparaEgenMarknadAktörProfilAsync(
            DataContracts.SparaEgenMarknadAktörProfilArg arg);

        /// <summary>
        /// Starta uppladdningen av ett ipac-dokument
        /// </summary>
        /// <returns>Returnerar ett Tuple med uppladdningshandtag och fil-Id</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<Tuple<SaveFileBeginResponse, string>> SparaEgenMarknadAktörDokumentStartaAsync(
            string sourceDisplayName,
            string sourceFileType,
            long fileSize);

        /// <summary>
        /// Ladda upp bytes för det aktuella dokumentet (uppdatering)
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SparaEgenMarknadAktörDokumentChunkAsync(
            SaveFileTransferHandle transferHandle,Int32 chunkIndex,Int32 readLength, byte[] chunkData);

        /// <summary>
        /// Signalera att uppladdningen i ipac-dokumentet nu är klar
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SparaEgenMarknadAktörDokumentSlutAsync(
            SaveFileBeginResponse transfer, string key);

        /// <summary>
        /// Sparar/Tar bort FilDependency för marknadsaktörens dokument
        /// </summary>        
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SparaEgenMarknadAktörDokumentFileDependencyAsync(
            SessionContext session, long fileId, string fileDependencyType, string externaId, string fileName);

        /// <summary>
        /// Hämta marknadsaktör med tillhörande aktörinfo
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<MarknadAktörInfo> HämtaEgenMarknadAktörAsync(
            DataContracts.HämtaEgenMarknadAktörArg arg);


        /// <summary>
        /// Spara marknadsaktör med tillhörande aktörinfo
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SparaEgenMarknadAktörAsync(
            DataContracts.SparaEgenMarknadAktörArg arg);

        /// <summary>
        /// Hämtar intresse på en annons för angiven eller alla marknadssökande
        /// Med intresse menas:
        /// - Tillgänglighetsanmälan, aktuell annons finns med i aktörnens intresselista
        /// - Söker sökande om annons, aktuell annons finns med i en specifik sökande kunds intresselista, eller i alla sökande kunders intresselista
        /// </summary>             
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]       
        Task<MarknadSökandeStatus> HämtaEgenMarknadAktörStatusAsync(
           HämtaMarknadSökandeStatusArg arg);

        /// <summary>
        /// Spara inloggad användarens intresse av en annons
        /// </summary>
        /// <param name="arg">Lista av metadata Id att spara</param>
        /// <returns>Returnerar lista av nyss sparade metadata Id, eller tom lista om det uppstår fel/redan finns i listan</returns>        
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<List<String>> SparaEgenAnnonsIntresseAsync(
            SparaEgenMarknadAnnonsIntresseArg arg);

        /// <summary>
        /// Spara eget intresse av en annons till datamodellen som en egen entitet
        /// </summary>            
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SparaEgenAnnonsIntresseEntitetAsync(
           SparaEgenMarknadAnnonsEgenIntresseArg arg);

        /// <summary>
        /// Hämta inloggade användarens intresse, med mer information t.ex namn och adress för objektet
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<EgenMarknadAktorIntresseItem> HämtaEgenAktörIntresseAsync(String id);

        /// <summary>
        /// Hämta marknadssökande intresse lista
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<MarknadAktorIntresseLista> HämtaEgenIntresseListaAsync(HamtaMarknadAktorIntresseListaArg arg);

        /// <summary>
        /// Sparar bevakningsagent
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SparaEgenBevakningAsync(
            SparaAnnonsBevakningArg sparaEgenAnnonsBevakningArg);

        /// <summary>
        /// Hämta bevakningslista för marknadsakör
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<MarknadAnnonsBevakningInfo> HämtaEgenBevakningListaAsync(HämtaEgenAnnonsBevakningArg Arg);

        /// <summary>
        /// Ta bort marknadsaktör bevakningsagent
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task TaBortEgenBevakningAsync(string id);

        /// <summary>
        /// Hämta bevakningsbara annonstyper
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<MarknadAnnonsBevakningAnnonsTypInfo> HämtaBevakningAnnonsTyperListaAsync();

        /// <summary>
        /// Skapa marknadssökandeförfrågan
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SkapaEgenMedsökandeFörfrågaAsync(String id, String sökandeIdentifierare);

        /// <summary>
        /// Hämta lista med medsökande info
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<MarknadMedsokandeInfoLista> HämtaEgenMedsökandeInfolListaAsync(bool hämtaMedsökandeIUtkast);

        /// <summary>
        /// Spara medsökande
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SparaEgenMedsökandeAsync(
            SparaEgenMedsökandeArg arg);

        /// <summary>
        /// Ta bort medsökande
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task TaBortEgenMedsökandeAsync(String id);
    }
}
