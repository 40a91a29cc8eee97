/*
 * Declares the WCF service contract named FastighetAvtalService, which adds its operations to
 * those inherited from IFastighetService. Service hosts and generated clients both work from this
 * contract. Every operation is request-reply, since none is marked one-way. Each lists the same
 * four fault types: OgiltigApiNyckelFault, OgiltigInloggningssessionFault, OgiltigInmatningFault
 * and ÅtkomstNekadFault. An implementation can therefore raise a FaultException of any of them,
 * and clients receive it as a typed fault rather than a generic one. Synchronous and
 * Task-returning signatures are mixed, and WCF produces the same message exchange for both, so the
 * choice only affects how the implementation runs.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Miroto.Pm.Api.Avtal.DataContracts;
using Miroto.Pm.Api.Core.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Marknad.DataContracts;
using Miroto.Pm.Api.Nyckel.DataContracts;

namespace Miroto.Pm.Api.Avtal.ServiceContracts
{
    /// <summary>
    /// The Namespace and Name here set the XML namespace and contract name used in the WSDL and
    /// SOAP messages. Changing either breaks clients generated against the current values, while
    /// the C# interface name can change without affecting the wire.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1", Name = "FastighetAvtalService")]
    public interface IFastighetAvtalService : IFastighetService
    {
        /// <summary>
        /// WCF drops the Async suffix from Task-returning methods when naming operations, so this
        /// is exposed as SparaSignering, distinct from the SparaSigneringSynk operation below.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task SparaSigneringAsync(SparaSigneringArg arg);

        /// <summary>
        /// Although it returns void, it is not marked one-way, so the caller still waits for the
        /// reply and receives any declared fault. It takes the same argument type as
        /// SparaSigneringAsync and KontrolleraKanUnderteckna.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        void SparaSigneringSynk(SparaSigneringArg arg);

        /// <summary>
        /// Takes the version ids as one string, unlike HämtaAvtalVersionDebiteringByAvtalVersionId,
        /// which takes a single long; both return the same element type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AvtalVersionDebiteringInfo[] HämtaAvtalVersionDebitering(string avtalVersionIdLista, bool visaBorttagna);

        /// <summary>
        /// As with every array returned here, a null array and an empty one serialize differently,
        /// so a client can receive either and may need to handle both.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AvtalVersionDebiteringInfo[] HämtaAvtalVersionDebiteringByAvtalVersionId(long avtalVersionId, bool visaBorttagna);

        /// <summary>
        /// The id is nullable, so a request that omits it reaches the implementation as null.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AvtalVersionDebiteringIntervallInfo[] HämtaAvtalVersionDebiteringIntervall(short? valdAvtalVersionDebiteringIntervallId);

        /// <summary>
        /// Takes the version id separately from the argument object and returns a long, whose
        /// meaning is set by the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        long SparaAvtalVersionDebitering(long avtalVersionId, SparaAvtalVersionDebiteringArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        BokföringPeriodDataInfo[] HämtaAvtalVersionDebiteringPerioder();

        /// <summary>
        /// The value of the Task is what WCF serializes into the reply, and only once the task
        /// completes. A faulted task is returned to the client as a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<SparaAvtalVersionInfo> SparaAvtalVersionAsync(SparaAvtalVersionArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<AvtalHandläggareList> SökAvtalHandläggareAsync(HämtaAvtalHandläggareArg arg);

        /// <summary>
        /// Marked Obsolete without a message, so code compiled against this interface gets a
        /// warning. The operation still stays in the contract and must still be implemented. The
        /// input arrives as a raw JSON string that WCF itself does not parse.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [Obsolete]
        Task<AvtalVersionInfo> SkapaAvtalMarknadAsync(string json);

        /// <summary>
        /// The source id is a string rather than a Guid, so WCF applies no format check before the
        /// implementation sees it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AvtalVersionUthyrningSystemStatusInfo HämtaAvtalVersionUthyrningSystemStatus(string uthyrningSystemKällaGuid);

        /// <summary>
        /// Also obsolete. It returns a bare Task, so the client learns only of success or a fault,
        /// with no value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [Obsolete]
        Task UndertecknaAvtalAsync(long avtalVersionId, bool ignoreraUtskrift);
        
        /// <summary>
        /// The null default applies only to C# callers compiled against this interface, and
        /// generated client proxies do not carry it. A request that omits datumFrom reaches the
        /// implementation as null.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AvtalInställningarInfo HämtaAvtalsInställningar(string objektid, DateTime? datumFrom = null);
        
        /// <summary>
        /// Synchronous by signature, in contrast to the Task-returning operations around it. It
        /// takes an id array plus an argument object, and WCF does not check the array for null or
        /// emptiness.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AvtalUppsägningInfo[] HämtaAvtalUppsägningSync(long[] avtalId, HämtaAvtalUppsägningArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AvtalUppsägningTypInfo[] HämtaAvtalUppsägningTyp(string avtalAnvändningTypReferensnamn);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<SparaAvtalUppsägningInfo> SparaAvtalUppsägningAsync(SparaAvtalUppsägningArg arg);


        /// <summary>
        /// Takes the same SparaSigneringArg as the two save operations. A caller can therefore
        /// check an argument here before sending it to SparaSigneringAsync or SparaSigneringSynk.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        SigneringKanUnderteckna KontrolleraKanUnderteckna(SparaSigneringArg arg);

        /// <summary>
        /// Void and request-reply like SparaSigneringSynk, so the caller learns of a failure only
        /// through a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        void ÅngraUppsägning(long[] nodId);

        /// <summary>
        /// This and the other Eget uppsägning operations identify their target by a string id,
        /// whereas ÅngraUppsägning and HämtaAvtalUppsägningSync take long arrays.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task AvbrytEgetAvtalUppsägningAsync(string id);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        UppsagningKoppladeUppsagdaAvtal[] HämtaKoppladeAvtalUppsägningar(HamtaKoppladeAvtalUppsagningarArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<EgetAvtalUppsägningInfo> HämtaEgetAvtalUppsägningAsync(string id);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<EgetAvtalUppsägningAvtalInfo> HämtaEgetAvtalUppsägningAvtalAsync(string id);

        /// <summary>
        /// WCF serializes List and arrays the same way on the wire, so generated clients may see
        /// this parameter as a string array.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<EgetAvtalUppsägningInställningarInfo> HämtaEgetAvtalUppsägningInställningarAsync(string id, List<string> sägÄvenUppAvtalVersionId);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        Task<SparaEgetAvtalUppsägningInfo> SparaEgetAvtalUppsägningAsync(SparaEgetAvtalUppsägningArg arg);

        #region API0

        /// <summary>
        /// Filtering, ordering and paging are passed as free strings and nullable ints. The
        /// contract applies no checks to them, so their syntax and limits depend entirely on the
        /// implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AvtalFastAPIInfo[] HämtaFastAPIAvtal(string whereFilter, string orderByFilter, int? limit, int? offset);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        AvtalKundFastAPIInfo[] HämtaFastAPIAvtalKund(string aktörIdLista);

        /// <summary>
        /// Takes the object ids as one string and returns plain strings, so callers get no typed
        /// data back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        string[] HämtaFastAPIAvtalByObjekt(string objektIdLista);

        #endregion

        /// <summary>
        /// The fault attributes are listed in a different order from the operations above;
        /// attribute order has no effect on the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<EgetAvtalList> HämtaEgenAvtalListaAsync(HämtaAvtalFörAktörArg arg);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<EgetAvtalItem> HämtaEgetAvtalVersionItemAsync(string id);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<EgetAvtalItemUtskrift> HämtaEgetAvtalVersionUtskriftItemAsync(string id);

        /// <summary>
        /// Returns a List, which serializes like an array, so generated clients may receive it as
        /// one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<List<EgetAvtalTypListItem>> HämtaEgenAvtalTypListAsync();

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<AvtalRitning> HämtaAvtalRitningAsync(HämtaAvtalRitningArg arg);

        /// <summary>
        /// The IEnumerable is enumerated when WCF serializes the reply. A lazily built sequence
        /// therefore runs after the implementation method has returned, and errors it raises
        /// surface during serialization rather than inside the method.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<IEnumerable<AvtalRitningInfo>> HämtaAvtalRitningarAsync(HämtaAvtalRitningArg arg);

        /// <summary>
        /// The report variant below takes a second string id alongside this one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<NyckelSerieInfoList> HämtaEgetAvtalVersionNyckelSerieUtlämnadAsync(string id);

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        [FaultContract(typeof(OgiltigInmatningFault))]
        Task<NyckelSerieInfoUtskriftInnehåll> HämtaEgetAvtalVersionNyckelSerieRapportAsync(string id, string nyckelÄndringSerieId);
    }
}
