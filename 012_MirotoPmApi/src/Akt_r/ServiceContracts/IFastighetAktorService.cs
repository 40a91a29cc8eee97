/*
 * Defines the WCF operations for reading and saving Aktör data. These cover node lookups by id,
 * node number, login id or id list, simple lookups, temporary addresses, the caller's own Aktör
 * and its status, login accounts and settings, and type lists. The contract is published as
 * FastighetAktörService and extends IFastighetService, so an implementation must also provide that
 * interface's operations. Every operation declares the same three faults for API key, login
 * session and access denial. Five operations add OgiltigInmatningFault on top: the hyresgäst
 * login, account change, username check, temporary address save and own-Aktör save. Synchronous
 * and Task-returning operations sit side by side in this one contract.
 */
namespace Miroto.Pm.Api.Aktör.ServiceContracts
{
    #region [ Using ]

    using System;
    using System.ServiceModel;
    using Miroto.Pm.Api.Aktör.DataContracts;
    using Miroto.Pm.Api.Entitet.DataContracts;
    using Miroto.Pm.Api.Person.DataContracts;
    using Miroto.Pm.Api.Konto.DataContracts;
    using Miroto.Pm.Api.NodStruktur.DataContracts;
    using Miroto.Pm.Api.Kund.DataContracts;
    using System.Threading.Tasks;
    using Miroto.Pm.Api.Felhantering;

    #endregion [ Using ]




    /// <summary>
    /// Name sets the published contract name. Renaming the C# interface leaves the wire contract
    /// unchanged, but changing Name or Namespace breaks existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "FastighetAktörService")]
    public interface IFastighetAktörService : IFastighetService
    {

        /// <summary>
        /// Each FaultContract lists a detail type that may reach the client as a typed
        /// FaultException&lt;T&gt; and is exported in the service metadata. The same three are
        /// repeated on every operation below.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörNodInfo HämtaAktör(long nodId, HämtaAktörArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörNodInfo HämtaAktörByNodNummer(string nodNummer, HämtaAktörArg arg);

        /// <summary>
        /// Takes an int login id, unlike the long node ids used by the other lookups.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörNodInfo HämtaAktörByLoginId(int loginId, HämtaAktörArg arg);

        /// <summary>
        /// A null nodId array arrives at the implementation as null rather than as an empty array,
        /// so both cases have to be handled.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörNodInfo[] HämtaAktörLista(long[] nodId, HämtaAktörArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörEnkelInfo HämtaAktörEnkel(long nodId);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörEnkelInfo[] HämtaAktörEnkelLista(long[] nodId);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörEnkelInfo SparaTillfälligAktör(SparaAktörArg arg, SparaNodArg nodArg);

        /// <summary>
        /// Returns nothing but is not marked IsOneWay. The caller still waits for a reply, and any
        /// declared fault is delivered to it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        void RegistreraApplikation(SparaAplikationRegistreringArg args);

        /// <summary>
        /// The plain long return type cannot carry a missing value, unlike the long? returned by
        /// HämtaAktörIdByGuids.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        long HämtaAktörId(string anvandarNamn);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        LeverantörInfo HämtaLeverantörInfo(string FederationGuid, string UserGuid);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        long? HämtaAktörIdByGuids(string federationGuid, string loginGuid);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        HusvärdKontorInfo[] HämtaHusvärdKontorLista(HämtaHusvärdKontorArg arg);

        /// <summary>
        /// Takes an array, so several entries are saved in one request. Like RegistreraApplikation,
        /// it returns nothing but can still report faults through the reply.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        void SparaAktörEnkelkommunikation(SparaAktörEnkelKomunikationArg[] sparaAktörEnkelKomunikation);

        /// <summary>
        /// limit and offset are nullable, so a caller can leave either out. What an unset value
        /// means is decided by the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörNodInfo[] HämtaAktörListaKund(HämtaAktörArg arg, Int32? limit, Int32? offset);

        /// <summary>
        /// Adds OgiltigInmatningFault to the usual three. Because it returns Task, the reply is
        /// sent only when that Task completes, so an exception raised inside it still reaches the
        /// caller as a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task SkapaHyresgästLoginAsync(long aktörid, string användarnamn, string displayName, string notering, string lösenordHashTyp, string lösenordHash);

        /// <summary>
        /// Takes the same account strings as SkapaHyresgästLoginAsync, minus the display name and
        /// note. All of them travel as plain string parameters of the request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task ÄndraKontoAsync(long aktörid, string användarnamn, string lösenordHashTyp, string lösenordHash);

        /// <summary>
        /// Returns a bare Task, so the only outcomes a caller can observe are success or a fault
        /// such as OgiltigInmatningFault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task KontrolleraAnvändarnamnAsync(KontrolleraAnvändarnamnArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        KundTypInfo[] HämtaKundTypLista();

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörNummerTypInfo[] HämtaAktörNummerTypLista(bool organisation);

        /// <summary>
        /// Returns a long and, like the other operations with input checks, can fail with
        /// OgiltigInmatningFault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        long SparaTillfälligAktörAdress(SparaAktörAdressArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörTillfälligAdressInfo[] HämtaAktörTillfälligAdressLista(long aktörId, bool visaAvslutade);

        /// <summary>
        /// Takes only the two nullable paging values. HämtaFastAPIKunderFiltrerat adds two string
        /// filters in front of them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörFastAPIInfo[] HämtaFastAPIKunder(Int32? limit, Int32? offset);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AktörFastAPIInfo[] HämtaFastAPIKunderFiltrerat(string whereFilter, string orderByFilter, Int32? limit, Int32? offset);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<EgenAktörInfo> HämtaEgenAktörAsync(HämtaEgenAktörArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<EgenAktörStatus> HämtaEgenAktörStatusAsync(HämtaEgenAktörStatusArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<SparaEgenAktörResultat> SparaEgenAktörAsync(SparaEgenAktörArg arg);

        /// <summary>
        /// The default values for VisaHistorik and HämtaBorttagna are filled in by the C# compiler
        /// at the call site. They therefore apply only to callers that invoke this interface type
        /// directly.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        TeamInfo[] HämtaPersoner(string NodTypSystemName, bool VisaHistorik = false, bool HämtaBorttagna = false);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<KontoLoginStatus> HämtaAktörKontoAsync();

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<LoginInställningInfo[]> HämtaLoginInställningarAsync();

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<LoginInställningInfo> SparaLoginInställningAsync(SparaLoginInställningArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<LoginInställningTypInfo[]> HämtaLoginInställningTypAsync(string gruppSystemName);
    }

}
