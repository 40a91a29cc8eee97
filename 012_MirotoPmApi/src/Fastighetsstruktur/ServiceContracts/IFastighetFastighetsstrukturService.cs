using Miroto.Pm.Api.Felhantering; 
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts; 
using Miroto.Pm.Api.NodStruktur.DataContracts; 
using System; 
using System.ServiceModel; 
 
namespace Miroto.Pm.Api.Fastighetsstruktur.ServiceContracts 
{ 
    /// <summary> 
    /// Servicegränssnitt för Fastighet - Fastighetsstruktur 
    /// </summary> 
    [ServiceContract(Namespace = Konfig.Namnrymd, Name = "FastighetFastighetsstrukturService")] 
    public interface IFastighetFastighetsstrukturService : IFastighetService 
    { 
 
        /// <summary> 
        /// Hämtar data för ett utrymme. 
        /// </summary> 
        /// <param name="nodId">NodId för utrymmet.</param> 
        /// <param name="datum">Datum som infoobjektet ska avspegla. Null betyder nuvarande tidpunkt.</param> 
        /// <returns>Informationsobjekt med beskrivning av utrymmet.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        UtrymmeInfo HämtaUtrymme(Int64 nodId, DateTime? datum); 
 
        /// <summary> 
        /// Hämtar data för en lista med utrymmen. 
        /// </summary> 
        /// <param name="nodId">Lista med NodId för efterfrågade utrymmen.</param> 
        /// <param name="datum">Datum som infoobjektet ska avspegla. Null betyder nuvarande tidpunkt.</param> 
        /// <returns>Informationsobjekt med beskrivning av begärda utrymmen.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        UtrymmeInfo[] HämtaUtrymmeLista(long[] nodId, DateTime? datum); 
 
        /// <summary> 
        /// Hämtar byggdelskomponenter utifrån huvudentitet och noderingsstruktur. 
        /// </summary> 
        /// <param name="huvudEntitetId">Lista med HuvudEntitetId som ska hämtas.</param> 
        /// <param name="nodstrukturId">NoderingsstrukturId för efterfrågade byggdelskomponenter.</param> 
        /// <returns>Informationsobjekt med beskrivning av begärda byggdelskomponenter.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        NodByggdelkomponentInfo[] HämtaByggdelskomponentLista(long[] huvudEntitetId, int nodstrukturId); 
 
        /// <summary> 
        /// Hämta byggdelskomponenter. Byggdelskomponent åsyftar Systemkomponent (klass1), Byggdelsgrupp (klass2), Åtgärdskategori (klass3), Byggdel (klass4), Byggdelskomponent (klass5). 
        /// </summary> 
        /// <param name="nodIdList">Lista med NodId för efterfrågade komponenter.</param> 
        /// <param name="byggdelskomponentArg">Argumentobjekt för hämtningen.</param> 
        /// <returns>Informationsobjekt med beskrivning av begärda komponenter.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        ByggdelskomponentInfo[] HämtaByggdelsKomponent(long[] nodIdList, HämtaByggdelkomponentArg byggdelskomponentArg); 
 
        /// <summary> 
        /// Sparar en byggdelskomponent. 
        /// </summary> 
        /// <param name="komponentInfo">Infoobjekt med beskrivning av attribut som ska sparas.</param> 
        /// <returns>En Byggdelskomponent.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        ByggdelskomponentInfo SparaByggdelsKomponent(SparaByggdelskomponentArg komponentInfo); 
 
        /// <summary> 
        /// Sparar information om garanti för byggdelskomponent eller utrustning. 
        /// </summary> 
        /// <param name="arg">Informationsobjekt med beskrivning av garanti som ska sparas.</param> 
        /// <returns>Informationsobjekt med beskrivning av garantin.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        NodGarantiInfo SparaGaranti(SparaNodGarantiArg arg); 
 
        /// <summary> 
        /// Sparar information om pris för byggdelskomponent. 
        /// </summary> 
        /// <param name="arg">Informationsobjekt med beskrivning av pris som ska sparas.</param> 
        /// <returns>Informationsobjekt med beskrivning av priset.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        NodKlassPrisLeverantörInfo SparaByggdelskomponentLeverantörsPris(SparaByggdelskomponentLeverantörsPrisArg arg); 
 
        /// <summary> 
        /// Sparar ett utrymme. 
        /// </summary> 
        /// <param name="nodSkapa">Argumentobjekt för Skapande.</param> 
        /// <param name="identifikation">Argumentobjekt för Identifikation.</param> 
        /// <param name="nodTypRef">Argumentobjekt för TypReferens.</param> 
        /// <param name="nodKlass">Argumentobjekt för Klassreferenser.</param> 
        /// <param name="status">Argumentobjekt för Status.</param> 
        /// <param name="mängd">Argumentobjekt för Mängd.</param> 
        /// <param name="nodklassTidStyrd">Argumentobjekt för Nodklasser Tidstyrt</param> 
        /// <param name="nodLänkTypId">Id för nodlänktyp.</param> 
        /// <param name="ärendeId">Ärende som ska kopplas till utrymmet.</param> 
        /// <returns>Informationsobjekt med beskrivning av utrymmet.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        UtrymmeInfo SparaUtrymme(SparaNodArgSkapa nodSkapa, SparaNodArgIdentifikation identifikation, SparaNodTypReferens nodTypRef, NodKlassReferens nodKlass, SparaNodArgStatusTidsstyrd status, SparaNodArgMängd mängd, Int16 nodLänkTypId, long ärendeId, SparaNodArgNodKlassTidstyrd[] nodklassTidStyrd = null); 
 
        /// <summary> 
        /// Hämtar objekt för FastAPI. 
        /// </summary> 
        /// <param name="whereFilter">Filtrera med Where.</param> 
        /// <param name="orderByFilter">Addera sorteringsordning på kolumn.</param> 
        /// <param name="limit">Sätt gränser för resultat som returneras.</param> 
        /// <param name="offset">Bestäm startpunkt. Endast för tillämpningar med begränsat antal returvärden (limit).</param> 
        /// <returns>Lista med Objekt.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        ObjektFastAPIInfo[] HämtaFastAPIObjekt(string whereFilter, string orderByFilter, int? limit, int? offset); 
 
        /// <summary> 
        /// Hämtar utrymmen för FastAPI. 
        /// </summary> 
        /// <param name="whereFilter">Filtrera med Where.</param> 
        /// <param name="orderByFilter">Addera sorteringsordning på kolumn.</param> 
        /// <param name="limit">Sätt gränser för resultat som returneras.</param> 
        /// <param name="offset">Bestäm startpunkt. Endast för tillämpningar med begränsat antal returvärden (limit).</param> 
        /// <returns>Lista med Utrymmen.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        UtrymmeFastAPIInfo[] HämtaFastAPIUtrymme(string whereFilter, string orderByFilter, int? limit, int? offset); 
 
        /// <summary> 
        /// Hämtar de utrymmen som finns för en lista med objekt för FastAPI. 
        /// </summary> 
        /// <param name="objektIdLista">Objekt id i en lista som ska efterfrågas.</param> 
        /// <returns>Lista med Utrymmen.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        long[] HämtaFastAPIUtrymmeByObjekt(string objektIdLista); 
 
        /// <summary> 
        /// Hämtar utrustningar för FastAPI. 
        /// </summary> 
        /// <param name="whereFilter">Filtrera med Where.</param> 
        /// <param name="orderByFilter">Addera sorteringsordning på kolumn.</param> 
        /// <param name="limit">Sätt gränser för resultat som returneras.</param> 
        /// <param name="offset">Bestäm startpunkt. Endast för tillämpningar med begränsat antal returvärden (limit).</param> 
        /// <returns>Lista med Utrustningar.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        UtrustningFastAPIInfo[] HämtaFastAPIUtrustning(string whereFilter, string orderByFilter, int? limit, int? offset); 
 
        /// <summary> 
        /// Hämtar de utrustningar som finns för en lista med utrymmen för FastAPI. 
        /// </summary> 
        /// <param name="utrymmeIdLista">Utrymme id i en lista som ska efterfrågas.</param> 
        /// <returns>Lista med Utrustningar.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        long[] HämtaFastAPIUtrustningByUtrymme(string utrymmeIdLista); 
 
        /// <summary> 
        /// Hämtar byggnader för FastAPI. 
        /// </summary> 
        /// <param name="whereFilter">Filtrera med Where.</param> 
        /// <param name="orderByFilter">Addera sorteringsordning på kolumn.</param> 
        /// <param name="limit">Sätt gränser för resultat som returneras.</param> 
        /// <param name="offset">Bestäm startpunkt. Endast för tillämpningar med begränsat antal returvärden (limit).</param> 
        /// <returns>Lista med Byggnader.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        ByggnadFastAPIInfo[] HämtaFastAPIByggnad(string whereFilter, string orderByFilter, int? limit, int? offset); 
 
        /// <summary> 
        /// Hämtar de objekt som finns för en lista med byggnader för FastAPI. 
        /// </summary> 
        /// <param name="byggnadNrLista">Byggnad nr i en lista som ska efterfrågas.</param> 
        /// <returns>Lista med Objekt.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        string[] HämtaFastAPIObjektByByggnad(string byggnadNrLista); 
 
        /// <summary> 
        /// Hämtar fastigheter för FastAPI. 
        /// </summary> 
        /// <param name="whereFilter">Filtrera med Where.</param> 
        /// <param name="orderByFilter">Addera sorteringsordning på kolumn.</param> 
        /// <param name="limit">Sätt gränser för resultat som returneras.</param> 
        /// <param name="offset">Bestäm startpunkt. Endast för tillämpningar med begränsat antal returvärden (limit).</param> 
        /// <returns>Lista med Fastigheter.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        FastighetFastAPIInfo[] HämtaFastAPIFastighet(string whereFilter, string orderByFilter, int? limit, int? offset); 
 
        /// <summary> 
        /// Hämtar de byggnader som finns för en lista med fastigheter för FastAPI. 
        /// </summary> 
        /// <param name="fastighetIdLista">Fastighet id i en lista som ska efterfrågas.</param> 
        /// <returns>Lista med Byggnader.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        string[] HämtaFastAPIByggnadByFastighet(string fastighetIdLista); 
 
        /// <summary> 
        /// Hämtar information om en eller flera objektgarantier. 
        /// </summary> 
        /// <param name="nodId">NodId för aktuell entitet.</param> 
        /// <param name="datum">Datum som informationsobjekten ska avspegla.</param> 
        /// <param name="hämtaHistorik">Sant om historik ska hämtas eller falskt om enbart gällande information ska hämtas.</param> 
        /// <param name="hämtaFöljer">Sant om Följer ska hämtas.</param> 
        /// <returns>Informationsobjekt med garantiinformation.</returns> 
        [OperationContract] 
        [FaultContract(typeof(OgiltigApiNyckelFault))] 
        [FaultContract(typeof(OgiltigInloggningssessionFault))] 
        [FaultContract(typeof(ÅtkomstNekadFault))] 
        NodGarantiInfo[] HämtaNodGarantiLista(long nodId, DateTime? datum, bool hämtaHistorik, bool hämtaFöljer = false); 
    } 
} 
