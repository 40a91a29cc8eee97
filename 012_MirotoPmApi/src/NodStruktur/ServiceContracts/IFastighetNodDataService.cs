using Miroto.Pm.Api.Entitet.DataContracts;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Miroto.Pm.Api.NodStruktur.ServiceContracts
{
    [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "FastighetNodDataService")]
    public interface IFastighetNodDataService : IFastighetService
    {
        #region Lägga till/uppdatera data

        #region Grunddata

        /// <summary>
        /// Sparar data för ett Nod-objekt (med eller utan behörighetskoll)
        /// Funktionen kontrollerar (om behörighetskoll är angiven) att användaren som anropar tjänsten har 
        /// begärd behörighet på den Nod som anges i arg.ÅtkomstkontrollFånNodId. Är det test-entitet används inte behörighetskollen
        /// oavsett om argument används eller inte
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        SparaNodResultat SparaNod(SparaNodArg arg);


        /// <summary>
        /// Ändrar på befintlig Nod men sparar ITE de nya värden som skickas med utan enbart det som avses ändra
        /// Förmodligen tämligen ologiska ändringar skall inte behöva sparas!
        /// 
        /// Funktionen kontrollerar (om behörighetskoll är angiven) att användaren som anropar tjänsten har 
        /// begärd behörighet på den Nod som anges i arg.ÅtkomstkontrollFånNodId. Är det test-entitet används inte behörighetskollen
        /// oavsett om argument används eller inte
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        void ÄndraNod(ÄndraNodArg arg);


        /// <summary>
        /// Lägger till ny nod för angiven nodTyp (med eller utan behörighetskoll)
        /// Funktionen kontrollerar  (om behörighetskoll är angiven) att användaren som anropar tjänsten har 
        /// begärd behörighet på den Nod som anges i åtkomstkontrollFånNodId
        /// Vid ogiltigt inmatningsdata Kontrolleras inmatningsdatan och görs undantagsgiltiga (feluppsättningar i anropande rutin ”bullar upp”)
        /// </summary>
        /// <returns>Ny id för nyskapat NodObjekt</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        long SparaNyNod(
           long? åtkomstkontrollFånNodId
            , bool borttagen
           , SparaNodTypReferens nodTyp
           , long? entitetId
           , NodKlassReferens nodKlass
           , string beteckning
           , string underbeteckning
           , string nummer           
           , DateTime? fom
           , DateTime? tom
           , bool utkast
           , bool temporär
           , decimal? mängd
           , int? mängdEnhetId
           , SparaNodArgNodKlassTidstyrd[] nodklassTidStyrd = null
           , string identifikationskod = null
           );


        /// <summary>
        /// Lägger till ny nod för angiven nodTyp (med eller utan behörighetskoll), samt länkar nya noden till nod på nivån ovanför med angiven NodLänkTypId
        /// Funktionen kontrollerar  (om behörighetskoll är angiven) att användaren som anropar tjänsten har 
        /// begärd behörighet på den Nod som anges i åtkomstkontrollFånNodId
        /// Vid ogiltigt inmatningsdata Kontrolleras inmatningsdatan och görs undantagsgiltiga (feluppsättningar i anropande rutin ”bullar upp”)
        /// </summary>
        /// <returns>Ny id för nyskapat NodObjekt</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        long SparaNyNodMedNodLänk(
           long? åtkomstkontrollFånNodId
            , bool borttagen
           , SparaNodTypReferens nodTyp
           , long? entitetId
           , NodKlassReferens nodKlass
           , string beteckning
           , string underbeteckning
           , string nummer
           , DateTime? fom
           , DateTime? tom
           , bool utkast
           , bool temporär
           , decimal? mängd
           , int? mängdEnhetId
           , short nodLänkTypId
           , SparaNodArgNodKlassTidstyrd[] nodklassTidStyrd = null
           , string identifikationskod = null
           , SparaNodInstallationArg nodInstallation = null
           );


        #endregion


        #region Spara Yta, Volym, Area eller Antal        

        /// <summary>
        /// Hämtar Information om alla Hyres-NodObjekt (= Noder av typen Lägenhet, NodTypId=7) i databasen som den angivna aktören har behörighet till och som
        /// som angiven NodStruktur (den anges för att kunna presentera objektet med en ”sökväg”) baserat på NodTypGrupp
        /// 
        /// Saknas behörighet görs undantagsrapportering
        /// </summary>
        /// <returns>Array med nodobjekt</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodPerAktörNodTypgruppInfo[] HämtaHyresNodObjektListaPerAktörGruppTypId(int aktörId, int nodTypGruppId);


        /// <summary>
        /// Hämtar Information om alla NodObjekt en NodTyp (grupp från NodTypAnv.Referensnamn) i databasen som den angivna aktören har behörighet till och som
        /// som angiven NodStruktur (den anges för att kunna presentera objektet med en ”sökväg”) baserat på NodTypGrupp
        /// Saknas behörighet görs undantagsrapportering
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodPerAktörNodTypgruppInfo[] HämtaNodListaObjektPerAktörGruppSystemName(int aktörId, string nodTypGruppSystemName);


        #endregion


        #region Hantering av NOD-Typer

        /// <summary>
        /// Hämtar lista på Tillgängliga NodTypgrupper
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodTypGruppInfo[] HämtaNodTypGruppLista();


        /// <summary>
        /// Hämta lista med NodInformation för angiven Nodtyp (för angiven Primärnyckel eller angiven Referensnamn)
        /// </summary>
        /// <param name="id">Primärnyckel för Nodtyp</param>
        /// <param name="systemName">Referensnamn för Nodtyp (systemName)</param>
        /// <returns>Objekt med inforamtion om Nodtypen</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodTypInfo HämtaNodTyp(short? id, string systemName);

        /// <summary>
        /// Hämta lista med NodInformation för angiven/alla NodTyp med mängd
        /// </summary>
        /// <param name="id">null för alla, annars Primärnyckel för Nodtyp</param>
        /// <param name="Referensnamn">null för alla, annars Referensnamn för Nodtyp (systemName)</param>
        /// <returns>Objekt med inforamtion om Nodtypen</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodTypInfo HämtaNodTypInfoMedMängd(short? id, string Referensnamn);

        /// <summary>
        /// Hämta lista med NodInformation för angiven/alla NodTyp
        /// </summary>
        /// <param name="id">null för alla, annars Primärnyckel för Nodtyp</param>
        /// <param name="Referensnamn">null för alla, annars Referensnamn för Nodtyp (systemName)</param>
        /// <returns>Objekt med inforamtion om Nodtypen</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodTypInfo HämtaNodTypInfo(short? id, string Referensnamn);


        /// <summary>
        /// Hämtar lista med NodTyper
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodTypInfo[] HämtaNodTypLista();


        /// <summary>
        /// Hämtar lista med NodTyper som kopplade till angiven Nodstruktur (och ev. angiven nivå inom nodstruktur)
        /// (hämtar enbart nodtyper som kopplas direkt till angiven NodStruktur)
        /// </summary>
        /// <param name="nodStrukturId">primärnyckel på Nodstruktur</param>
        /// <param name="nivå">valfri nivå att hantera föregående arguemnt</param>
        /// <param name="huvudentitet">om enbart huvudentitet skall returneras</param>
        /// <param name="nodTypAnvändningSystemName">valfri nodTypAnvändningSystemName att hantera föregående arguemnt (ger möjlighet att använda andra nodTypAnvändning än ENTITET - ENTITET är default)</param>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodTypInfo[] HämtaNodTypListaFörNodStrukturId(
            short nodStrukturId
            , byte? nivå = null
            , bool? huvudentitet = null
            , string nodTypAnvändningSystemName = null
            );

        /// <summary>
        /// Hämtar lista med NodTyper som kopplade till angiven Nodstruktur (och ev. angiven nivå inom nodstruktur)
        /// (hämtar enbart nodtyper som kopplas direkt till angiven NodStruktur)
        /// </summary>
        /// <param name="nodStrukturSystemName">referensnamr på Nodstruktur</param>
        /// <param name="nivå">valfri nivå att hantera föregående arguemnt</param>
        /// <param name="huvudentitet">om enbart huvudentitet skall returneras</param>
        /// <param name="nodTypAnvändningSystemName">valfri nodTypAnvändningSystemName att hantera föregående arguemnt (ger möjlighet att använda andra nodTypAnvändning än ENTITET - ENTITET är default)</param>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodTypInfo[] HämtaNodTypListaFörNodStrukturSystemName(
            string nodStrukturSystemName
            , byte? nivå = null
            , bool? huvudentitet = null
            , string nodTypAnvändningSystemName = null
            );
        #endregion


        #region Hantering av NOD-KlassGrupper / NodKlasser


        /// <summary>
        /// Hämtar alla utrymmen där NodObjektet används som angiven Länktyp
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodUtrymmeInfo[] HämtaNodListaUtrymmenPerAktörNodLänkTypSystemName(string nodIdList, string nodLänkTypSystemName, DateTime dateNotNull);


        /// <summary>
        /// Hämtar lista över alla angivna NodLänkTyper (eller ej angivna länktyp, dvs samma som NULL ger )som förekommer från angivet Objekts-typ
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodLänkTypInfo[] HämtaNodLänkTypLista(long FrånNodIdNotNull, int RiktningNotNull, int? nodLankTypIdNull, bool kanVarafrånNod, bool kanVaratillNod);

        /// <summary>
        /// Hämtar lista över tillgängliga NodKlasstyper till angiven NodTyp (motsvarar att fråga efter innehållet i Nodtyp-setup-informationen).
        /// </summary>
        /// <param name="nodTypId_NotNull">Nån nod-typ id'et som vi skall hämta valbara noder för</param>
        /// <param name="riktningNotNull">1=åt höger, 2 align nedåt, 3=åt vänster, 4 align uppåt</param>
        /// <param name="nodKlassAnvandningTypId">>Om NULL används från Nodtyp.NodKlassAnvTyp>, annars används angivet nodklassanvandningstyp (anges denn parameter flyttas informationen ej till Nod, 
        /// utan hanteras av anropande rutin.</param>
        /// <param name="nodTypReferensNamn">Visar för hela Noden (området på fritext ifrån “egendefinierad”, se kolumnen tillhörande Kolumnnamn: NodTyp.NodKlassAnvningstyp)</param>
        /// <returns>Array med NodKlassInfo</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodKlassInfo[] HämtaNodKlassListaByNodTyp(short nodTypId_NotNull, long riktningNotNull, int? nodKlassAnvandningTypId, string nodTypReferensNamn, int nivåUppåt = 1);


        /// <summary>
        /// Hämtar lista över NodKlasstyper för Referensnamn Från tabellen NodKlass och inkluderar information ifrån NodKlassGrupp
        /// </summary>
        /// <param name="nodKlassGruppSystemName">Argumentet fylls ut i Http, men skippa påsättande av wildcards</param>
        /// <param name="hämtaBorttagna">true om även borttagen skall ingå</param>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodKlassInfo[] HämtaNodKlassInfoListaViaNodKlassGruppSystemName(string nodKlassGruppSystemName, bool hämtaBorttagna = false);

        /// <summary>
        /// Hämtar information om NodKlass för anngiven nodId
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodKlassInfo HämtaNodKlassInfoByNodKlassId(int nodKlassId);

        #endregion


        #region Hämta  noder m.m.

        /// <summary>
        /// Hämtar information om angiven Nod
        /// </summary>
        /// <returns>Infostruktur</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodInfo HämtaNodInfoByNodId(long nodId);

        #endregion



        #region Hämta NodKlassLänkTyper


        /// <summary>
        /// Hämta NodKlasslänkTyper för angiven Nodtyp och Riktning
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodLänkTypValbarInfo[] HämtaNodLänkTypValbarByNodLänkTypIdCollection(short nodTypId_NotNull, int riktningNotNull);


        #endregion



        #region Hämta NodKlassGrupper/NodHuvudKlassGrupper

        /// <summary>
        /// Lista med alla Nodklass-grupperna
        /// </summary>
        /// <returns>Array med NodKlassGruppInfo</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodKlassGruppInfo[] HämtaNodKlassGruppLista();

        /// <summary>
        /// Hämta lista med alla Nodklass-Huvudgrupperna
        /// </summary>
        /// <returns>Array med alla huvudgrupperna</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodKlassHuvudGruppInfo[] HämtaNodKlassHuvudGruppLista();
        #endregion


        #region Hämta Entiteter


        #region Hämta Entitetkonfigurationerna

        /// <summary>
        /// Hämta lista med entitet-konfigurationerna
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        EntitetkonfigurationInfo[] HämtaEntitetkonfigurationLista();


        #endregion


        #region Hämta och spara Areor

        /// <summary>
        /// Hämta information om nod- och areor för en nod
        /// </summary>
        /// <param name="nodId">Det objekt som begärs</param>
        /// <param name="datum">Valfritt argument - tidpunkts som samtliga areor skall gälla för</param>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodAreaListaInfo HämtaArea(
              long nodId
            , DateTime? datum = null
            );

        /// <summary>
        /// Hämta information om objekten och arean. listan nodId talar om för vilka nodIden som arean skall hämtas.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        NodAreaListaInfo[] HämtaAreaLista(
             long[] nodId
            ,DateTime? datum = null
            );

        /// <summary>
        /// Sparar Yta, Volym, Area eller Antal för angiven nod.
        /// </summary>
        /// <param name="nodId">NodID för det objekt som skall ändras</param>
        /// <param name="areaLista">De areor man vill ändra värdet för</param>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        void SparaArea(
              long nodId
            , SparaNodArgArea[] areaLista
            );
        #endregion



        #region Sök och hämta Entitet Extern 

        /// <summary>
        /// Sök och Hämtar information om angiven fastighet och dess närliggande fastigheter
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<EntitetSökResultat> SökEntitetExternAsync(EntitetSökExternArg arg);


        /// <summary>
        /// Hämtar information om angiven fastighet och dess närliggande fastigheter
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<NodInfo> HämtaEntitetExternAsyn(EntitetHämtaExternArg nodId);

        #endregion
        #endregion

        #region Hämta Nod typ tillverkare

        /// <summary>
        /// Hämtar alla möbeltillverkare.
        /// </summary>
        /// <returns>Lista med tillverkare som returneras.</returns>
        /// <remarks>Aktör och NodTypAnv är join på Namn mellan tabellerna. 
        /// </remarks>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<NodInfoDataTillverkare[]> HämtaNodInfoTillverkareAsync();

        #endregion



        #region Utrymme

        /// <summary>
        /// Hämta rummets nod utifrån dess NodId
        /// </summary>
        /// <param name="nodId">Det nod-id som efterfrågas</param>
        /// <returns>All information om utrymmet som finns i databasen för angivet nodid</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<NodInfoDataUtrymme> HämtaNodInfoUtrymmeAsync(long nodId);

        /// <summary>
        /// Spara eller uppdatera rummets nod i databasen
        /// </summary>
        /// <param name="utrymme">Den csedel som vi sparar i databasen. Det csedel som skickas med skall innehålla nått id som korresponderar till 
        /// den nod i databasen som skall uppdateras. finns det ingen sådan nod kommer en ny nod att genereras.</param>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        void SparaNodInfoUtrymme(SparaNodInfoDataUtrymme utrymme);
        #endregion



        #region Hämta dokument (ex. ritningar)
        /// <summary>
        /// Hämtar information om ritningar som finns på angiven VOY-nod.
        /// Listan kan bli mycket stor.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<RitningInfo[]> HämtaObjektRitningarAsync(long objectId);


        /// <summary>
        /// Hämtar data för en ritning
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<RitningDataInfo> HämtaObjektRitningAsync(long objektId, string ritningId, int? width = null, int? height = null);

#endregion


        #region Hämta egenskaper


        /// <summary>
        /// Hämta nod-egenskaperna
        /// </summary>
        /// <param name="arg">Hämta nod-egenskaper med nod-id, datum och rad-versions-number som argument</param>
        /// <returns>En array med in information om noden som efterfrågas</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        NodEgenskapInfo[] HämtaNodEgenskapLista(HämtaNodEgenskapListaArg arg);


        #endregion

        #region Spara egenskaper


        /// <summary>
        /// Spara nod-egenskaperna
        /// </summary>
        /// <param name="arg">Spara Nodern med nod-egenskaper</param>
        /// <returns>Ett nod-egenskapsresultat</returns>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        SparaNodEgenskapResultat[] SparaNodEgenskap(SparaNodEgenskapArg[] arg);


        /// <summary>
        /// Ta bort en nod-egenskap från databasen
        /// </summary>
        /// <param name="nodEgenskapId">Den id som vi skall ta bort från databasen</param>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(FelaktigaInloggningsuppgifterFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        void TaBortNodEgenskap(long nodEgenskapId);
        #endregion

        #endregion

    }
}
