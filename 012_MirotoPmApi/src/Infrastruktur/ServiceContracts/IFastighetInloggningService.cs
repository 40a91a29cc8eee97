using Miroto.Pm.Api.Felhantering; 
using Miroto.Pm.Api.Grund.DataContracts; 
using Miroto.Pm.Api.Infrastruktur.DataContracts; 
using System.ServiceModel; 
using System.Threading.Tasks; 
 
namespace Miroto.Pm.Api.Infrastruktur.ServiceContracts 
{ 
    /// <summary> 
    /// Servicegränssnitt för Fastighet - Inloggning 
    /// </summary> 
    [ServiceContract(Namespace = Konfig.Namnrymd, Name = "FastighetInloggningService")] 
    public interface IFastighetInloggningService : IFastighetService 
    { 
 
        /// <summary> 
        /// Skapa Login. 
        /// </summary> 
        /// <param name="federationGuid">Federationens guid.</param> 
        /// <param name="username">användarnamn</param> 
        /// <param name="password">lösenord</param> 
        /// <param name="displayName">visningsnamn</param> 
        /// <param name="accountCategoryName">kontokategori</param> 
        /// <param name="notes">kommentar</param> 
        /// <returns>Resultat av skapandet.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        string SkapaLogin(string federationGuid, string username, string password, string displayName, string accountCategoryName, string notes); 
 
        /// <summary> 
        /// Påbörja inloggning. 
        /// </summary> 
        /// <param name="arg">Argumentobjekt.</param> 
        /// <returns>Påbörjad inloggning.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task<PåbörjadInloggning> PåbörjaInloggningAsync(PåbörjaInloggningArg arg); 
 
        /// <summary> 
        /// Hämta inloggningsstatus. 
        /// </summary> 
        /// <param name="arg">Argumentobjekt.</param> 
        /// <returns>Inloggningsstatus.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task<Inloggningsstatus> HämtaInloggningsstatusAsync(HämtaInloggningsstatusArg arg); 
 
        /// <summary> 
        /// Avsluta inloggning. 
        /// </summary> 
        /// <param name="arg">Argumentobjekt.</param> 
        /// <returns>Inloggningssession.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task<Inloggningssession> AvslutaInloggningAsync(AvslutaInloggningArg arg); 
 
        /// <summary> 
        /// Kontrollera åtkomst. 
        /// </summary> 
        /// <param name="klientkontext">Klientkontext.</param> 
        /// <param name="rättighetsnamn">Rättighetsnamn.</param> 
        /// <returns>Sant om åtkomst finns.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task<bool> KontrolleraÅtkomstAsync(Klientkontext klientkontext, string rättighetsnamn); 
 
        /// <summary> 
        /// Hämta inloggningssessionInfo. 
        /// </summary> 
        /// <param name="klientkontext">Klientkontext.</param> 
        /// <param name="appNamn">Applikationens namn.</param> 
        /// <returns>Information om inloggningssessionen.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task<InloggningssessionInfo> HämtaInloggningssessionInfoAsync(Klientkontext klientkontext, string appNamn); 
 
        /// <summary> 
        /// Påbörja kontoåterställning. Används exempelvis för glömt lösenord. 
        /// </summary> 
        /// <param name="arg">Argumentobjekt.</param> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task PåbörjaKontoåterställningAsync(PåbörjaKontoåterställningArg arg); 
 
        /// <summary> 
        /// Hämta processinformation om kontoåterställning. Används exempelvis för glömt lösenord. 
        /// </summary> 
        /// <param name="arg">Argumentobjekt.</param> 
        /// <returns>Processinformation om kontoåterställningen.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task<KontoåterställningProcess> HämtaKontoåterställningProcessAsync(HämtaKontoåterställningProcessArg arg); 
 
        /// <summary> 
        /// Avsluta kontoåterställning. Används exempelvis för glömt lösenord. 
        /// </summary> 
        /// <param name="arg">Argumentobjekt.</param> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task AvslutaKontoåterställningAsync(AvslutaKontoåterställningArg arg); 
 
        /// <summary> 
        /// Logga in. 
        /// </summary> 
        /// <param name="inloggning">Inloggningsuppgifter.</param> 
        /// <param name="arg">Argumentobjekt.</param> 
        /// <returns>Inloggningssession.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Inloggningssession LoggaIn(Inloggningsuppgifter inloggning, HämtaInloggningssessionArg arg = null); 
 
        /// <summary> 
        /// Återuppta inloggningssession. 
        /// </summary> 
        /// <param name="klientkontext">Klientkontext.</param> 
        /// <param name="arg">Argumentobjekt.</param> 
        /// <returns>Inloggningssession.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Inloggningssession ÅterupptaInloggningssession(Klientkontext klientkontext, HämtaInloggningssessionArg arg = null); 
 
        /// <summary> 
        /// Återuppta inloggning. 
        /// </summary> 
        /// <param name="klientkontext">Klientkontext.</param> 
        /// <param name="arg">Argumentobjekt.</param> 
        /// <returns>Inloggningssession.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task<Inloggningssession> ÅterupptaInloggningAsync(Klientkontext klientkontext, HämtaInloggningssessionArg arg = null); 
 
        /// <summary> 
        /// Logga ut. 
        /// </summary> 
        /// <param name="klientkontext">Klientkontext.</param> 
        /// <param name="returadress">Returadress.</param> 
        /// <returns>Resultat av utloggningen.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        LoggaUtResultat LoggaUt(Klientkontext klientkontext, string returadress = null); 
 
        /// <summary> 
        /// Logga ut utökad. 
        /// </summary> 
        /// <param name="arg">Argumentobjekt.</param> 
        /// <returns>Resultat av utloggningen.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        Task<LoggaUtResultat> LoggaUtUtökadAsync(LoggaUtArg arg); 
 
        /// <summary> 
        /// Ändra användarnamn. 
        /// </summary> 
        /// <param name="klientkontext">Klientkontext.</param> 
        /// <param name="federationsGuid">Federationens guid.</param> 
        /// <param name="nyttAnvändarnamn">Användarnamn.</param> 
        /// <param name="additionalLogInfo">Kommentar.</param> 
        /// <param name="nyttVisningsnamn">Visningsnamn.</param> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        void ÄndraAnvändarnamn(Klientkontext klientkontext, string federationsGuid, string nyttAnvändarnamn, string additionalLogInfo, string nyttVisningsnamn); 
 
        /// <summary> 
        /// Ändra lösenord. 
        /// </summary> 
        /// <param name="klientkontext">Klientkontext.</param> 
        /// <param name="federationsGuid">Federationens guid.</param> 
        /// <param name="gammaltLösenord">Lösen.</param> 
        /// <param name="nyttLösenord">Lösen.</param> 
        /// <param name="additionalLogInfo">Kommentar.</param> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        void ÄndraLösenord(Klientkontext klientkontext, string federationsGuid, string gammaltLösenord, string nyttLösenord, string additionalLogInfo); 
 
        /// <summary> 
        /// Radera login. 
        /// </summary> 
        /// <param name="klientkontext">Klientkontext.</param> 
        /// <param name="federationsGuid">Federationens guid.</param> 
        /// <param name="additionalLogInfo">Kommentar.</param> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        void RaderaLogin(Klientkontext klientkontext, string federationsGuid, string additionalLogInfo); 
 
        /// <summary> 
        /// Hämta Login. 
        /// </summary> 
        /// <param name="federationsGuid">Federationens guid.</param> 
        /// <param name="guidAnvändarnamnEllerPersonnummer">Guid, användarnamn eller personnummer.</param> 
        /// <returns>Informationsobjekt med loginuppgifter.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        HämtaLoginInfo HämtaLogin(string federationsGuid, string guidAnvändarnamnEllerPersonnummer); 
 
        /// <summary> 
        /// Hämta Login för epost. 
        /// </summary> 
        /// <param name="federationsGuid">Federationens guid.</param> 
        /// <param name="epost">Epostadress.</param> 
        /// <returns>Informationsobjekt med loginuppgifter.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))] 
        [FaultContract(typeof(OgiltigInmatningFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        HämtaLoginInfo[] HämtaLoginFörEpost(string federationsGuid, string epost); 
    } 
} 
